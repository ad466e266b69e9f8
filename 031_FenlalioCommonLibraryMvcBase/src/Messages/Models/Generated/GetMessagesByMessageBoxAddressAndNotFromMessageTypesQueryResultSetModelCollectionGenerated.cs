namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel>
    {
    }
}
