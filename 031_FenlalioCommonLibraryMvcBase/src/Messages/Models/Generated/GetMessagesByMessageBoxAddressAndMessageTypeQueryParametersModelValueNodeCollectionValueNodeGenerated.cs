namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;   
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;   
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;

    /// <summary>
    /// ValueNodeCollection for GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNodeCollection (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode, GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel>
    {
    }
}
