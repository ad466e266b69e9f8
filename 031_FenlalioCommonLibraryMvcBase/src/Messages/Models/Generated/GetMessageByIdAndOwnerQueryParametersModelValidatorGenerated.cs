/*
 * Declares the abstract validator base for GetMessageByIdAndOwnerQueryParametersModel, which is
 * used through the default validator that its constructor installs.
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
    /// GetMessageByIdAndOwnerQueryParametersModel Validator (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageByIdAndOwnerQueryParametersModelValidatorGenerated : NodeValidator<GetMessageByIdAndOwnerQueryParametersModel>
    {

        #region Methods

        /// <summary>
        /// None of the four parameters is examined, so empty strings or a zero id still pass.
        /// </summary>
        protected override Boolean OnValidate(GetMessageByIdAndOwnerQueryParametersModel node)
        {
            Boolean retVal = true;
            
            // The result is always true.
            return retVal;
        }

        #endregion
    }
}
