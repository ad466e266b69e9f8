/*
 * Makes the generated value node for GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel
 * concrete, and the matching value-node collection uses it as its item type.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode : GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Chains to the empty generated constructor, so MVCModelValueNodeBase sets the starting
        /// state.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// The model passes through the generated layer to MVCModelValueNodeBase unchanged.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode(GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }
}
