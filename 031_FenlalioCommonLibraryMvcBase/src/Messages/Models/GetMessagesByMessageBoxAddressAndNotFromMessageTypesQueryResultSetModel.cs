namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelGenerated
    {
    }
}
