using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains validation for <see cref="FenlalioPackageSearchQueryParametersModel"/> containing all members that are common for the wrapper <see cref="FenlalioPackageSearchQueryParametersModelValidator"/> and collection <see cref="FenlalioPackageSearchQueryParametersModelCollection"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSearchQueryParametersModelValidatorGenerated : NodeValidator<FenlalioPackageSearchQueryParametersModel>
    {
        #region Methods

        /// <summary>
        /// No parameter rules exist yet, so StartIdx and EndIdx are not checked against each other;
        /// any new check should clear isValid.
        /// </summary>
        protected override bool OnValidate(FenlalioPackageSearchQueryParametersModel node)
        {
            // we validate as optimistic as possible. Thus, we flag the node as valid initially and change
            // only if this results to be not true after all validation steps. This way it's simpler and
            // more understandable.
            bool isValid = true;

            // Always true as written.
            return isValid;
        }

        #endregion
    }
}
