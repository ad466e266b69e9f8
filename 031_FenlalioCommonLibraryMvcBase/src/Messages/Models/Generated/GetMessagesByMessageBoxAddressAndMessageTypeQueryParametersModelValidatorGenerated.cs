/*
 * Declares the abstract validator base for
 * GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel, which is reached through the
 * default validator its constructor installs.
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
    /// GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel Validator (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValidatorGenerated : NodeValidator<GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel>
    {

        #region Methods

        /// <summary>
        /// None of the fields is inspected, so an empty address or a StartIdx above EndIdx still
        /// passes.
        /// </summary>
        protected override Boolean OnValidate(GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel node)
        {
            // The result starts true and is never set to false.
            Boolean retVal = true;
            
            // The result is always true.
            return retVal;
        }

        #endregion
    }
}
