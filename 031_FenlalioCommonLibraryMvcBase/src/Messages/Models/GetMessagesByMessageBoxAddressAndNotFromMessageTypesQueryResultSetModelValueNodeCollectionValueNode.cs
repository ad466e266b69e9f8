namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
