/*
 * Defines the generated validator for search-by-description result rows. OnValidate adds no checks
 * of its own and returns true for every node it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchByDescriptionQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModel> {
        /// <summary>
        /// Returns true without inspecting the node, so any rule added here must clear isValid to
        /// reject a row.
        /// </summary>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModel node) {
            bool isValid = true;
            return isValid;
        }
    }
}
