namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryParametersModelGenerated
    {
    }
}
