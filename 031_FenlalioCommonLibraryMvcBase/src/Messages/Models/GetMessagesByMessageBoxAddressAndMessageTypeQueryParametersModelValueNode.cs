/*
 * Makes the generated value node for
 * GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel concrete, so a whole parameter
 * model can be wrapped as a single value node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode
    /// </summary>
    [Serializable]
    public class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode : GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Chains through the empty generated constructor to MVCModelValueNodeBase.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// The model reaches MVCModelValueNodeBase unchanged, and null is not rejected on the way.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValueNode(GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel value) : base(value)
        {
        }

        #endregion

    }
}
