/*
 * Provides the abstract value-node base that wraps a
 * GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel, and it is the item type of the matching
 * value-node collection.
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
    /// ValueNode for GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode (generated)
    /// </summary>
    [Serializable]
    public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel>
    {

        #region Constructors

        /// <summary>
        /// Creates the node with no model passed in, so the initial value comes from the base
        /// constructor.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the given model to the base constructor unchanged, with no null check here.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated(GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }
}
