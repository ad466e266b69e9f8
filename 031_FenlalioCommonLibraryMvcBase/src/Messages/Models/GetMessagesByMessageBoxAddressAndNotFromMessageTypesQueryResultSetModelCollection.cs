namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelCollectionGenerated
    {
    }
}
