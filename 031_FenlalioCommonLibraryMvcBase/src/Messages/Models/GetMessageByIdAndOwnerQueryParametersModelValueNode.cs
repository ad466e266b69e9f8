/*
 * Makes the generated value node for GetMessageByIdAndOwnerQueryParametersModel concrete, and the
 * matching value-node collection uses it as its item type.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessageByIdAndOwnerQueryParametersModelValueNode
    /// </summary>
    [Serializable]
    public class GetMessageByIdAndOwnerQueryParametersModelValueNode : GetMessageByIdAndOwnerQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Chains through the empty generated constructor to MVCModelValueNodeBase.
        /// </summary>
        public GetMessageByIdAndOwnerQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model through the generated layer unchanged, and null is not rejected on
        /// the way.
        /// </summary>
        public GetMessageByIdAndOwnerQueryParametersModelValueNode(GetMessageByIdAndOwnerQueryParametersModel value) : base(value)
        {
        }

        #endregion

    }
}
