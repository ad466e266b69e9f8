/*
 * Declares the abstract validator base for
 * GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel, and the default validator that the
 * result-set model's constructor assigns derives from it.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel Validator (generated)
    /// </summary>
    [Serializable]
    public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValidatorGenerated : NodeValidator<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel>
    {

        #region Methods

        /// <summary>
        /// The node is ignored, so LastMessageSentDateTime is never checked.
        /// </summary>
        protected override Boolean OnValidate(GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel node)
        {
            Boolean retVal = true;
            
            // The result is always true, whatever the node holds.
            return retVal;
        }

        #endregion
    }
}
