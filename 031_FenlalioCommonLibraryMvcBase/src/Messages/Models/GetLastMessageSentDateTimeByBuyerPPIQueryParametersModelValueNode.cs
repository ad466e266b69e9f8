/*
 * Makes the generated value node for GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel
 * concrete, and it is the item type of the matching value-node collection.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode : GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Chains to the empty generated constructor, leaving the starting state to
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the model through two constructor layers to MVCModelValueNodeBase unchanged.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode(GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel value) : base(value)
        {
        }

        #endregion

    }
}
