/*
 * Provides the abstract value-node base that wraps a
 * GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel, and it is the item type of the
 * matching value-node collection.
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
    /// ValueNode for GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode (generated)
    /// </summary>
    [Serializable]
    public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel>
    {

        #region Constructors

        /// <summary>
        /// Builds the node without a model, leaving the initial value to the base constructor.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the given model straight to the base constructor, and null is not rejected at this
        /// level.
        /// </summary>
        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated(GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }
}
