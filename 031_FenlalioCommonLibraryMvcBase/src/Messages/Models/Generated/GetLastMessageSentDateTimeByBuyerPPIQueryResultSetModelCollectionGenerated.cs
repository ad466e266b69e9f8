/*
 * Supplies the abstract generic node base, typed over
 * GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel, for the concrete collection class of
 * the same name.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelCollection (generated)
    /// </summary>
    [Serializable]
    public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelCollectionGenerated : NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel>
    {
        #region Constructors
        /// <summary>
        /// This constructor is protected and empty, so subclasses get exactly the NodeBase
        /// parameterless setup and nothing more.
        /// </summary>
        protected GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelCollectionGenerated() : base()
        {
        }
        #endregion
    }    
}
