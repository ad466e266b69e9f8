namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel>
    {
    }
}
