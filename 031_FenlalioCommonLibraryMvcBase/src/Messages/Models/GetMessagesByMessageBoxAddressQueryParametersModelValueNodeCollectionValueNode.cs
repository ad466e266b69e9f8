namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
