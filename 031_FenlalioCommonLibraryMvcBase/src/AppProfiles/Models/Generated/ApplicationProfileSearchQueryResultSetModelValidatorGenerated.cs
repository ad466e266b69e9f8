/*
 * Defines the generated validator for general search result rows. OnValidate inspects nothing and
 * returns true for every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryResultSetModel> {
        /// <summary>
        /// Returns true without examining the row, so any row rule must set isValid to false when
        /// it fails.
        /// </summary>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryResultSetModel node) {
            bool isValid = true;
            return isValid;
        }
    }
}
