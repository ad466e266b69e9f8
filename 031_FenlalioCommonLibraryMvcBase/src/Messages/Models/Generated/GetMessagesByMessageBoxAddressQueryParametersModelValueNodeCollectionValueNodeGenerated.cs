namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryParametersModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryParametersModel>
    {
    }
}
