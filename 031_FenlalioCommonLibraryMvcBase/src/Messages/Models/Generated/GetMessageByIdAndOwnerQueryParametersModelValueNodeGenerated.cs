/*
 * Provides the abstract value-node base that wraps a GetMessageByIdAndOwnerQueryParametersModel,
 * and it serves as the item type of the matching value-node collection.
 */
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
    /// ValueNode for GetMessageByIdAndOwnerQueryParametersModelValueNode (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageByIdAndOwnerQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetMessageByIdAndOwnerQueryParametersModel>
    {

        #region Constructors

        /// <summary>
        /// Creates the node without a model, so the base constructor sets the starting state.
        /// </summary>
        public GetMessageByIdAndOwnerQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to the base constructor, and null is not rejected here.
        /// </summary>
        public GetMessageByIdAndOwnerQueryParametersModelValueNodeGenerated(GetMessageByIdAndOwnerQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }
}
