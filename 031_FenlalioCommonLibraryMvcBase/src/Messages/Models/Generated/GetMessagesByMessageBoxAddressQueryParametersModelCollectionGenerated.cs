namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressQueryParametersModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryParametersModel>
    {
    }
}
