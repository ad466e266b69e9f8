/*
 * Defines the generated validator for general search parameter models. OnValidate performs no
 * checks and reports every node as valid.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Resources;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryParametersModel> {
        /// <summary>
        /// Always returns true for now. A new rule must set isValid to false to make a parameter
        /// model fail validation.
        /// </summary>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryParametersModel node) {
            bool isValid = true;
            return isValid;
        }
    }
}
