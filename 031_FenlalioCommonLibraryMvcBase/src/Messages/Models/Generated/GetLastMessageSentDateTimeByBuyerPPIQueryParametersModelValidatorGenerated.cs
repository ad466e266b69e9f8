/*
 * Declares the abstract validator base for
 * GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel, whose only check accepts every node.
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
    /// GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel Validator (generated)
    /// </summary>
    [Serializable]
    public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValidatorGenerated : NodeValidator<GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel>
    {

        #region Methods

        /// <summary>
        /// Overrides the NodeValidator hook, and the node argument is never read.
        /// </summary>
        protected override Boolean OnValidate(GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel node)
        {
            // The result starts as true, and nothing below changes it.
            Boolean retVal = true;
            
            // Returns true for any node, including null, since no field is inspected.
            return retVal;
        }

        #endregion
    }
}
