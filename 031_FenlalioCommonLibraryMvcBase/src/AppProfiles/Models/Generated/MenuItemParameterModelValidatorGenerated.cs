using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u MenuItemParameterModelValidator.cs klasi.
    /// </summary>
    [Serializable]
    public abstract class MenuItemParameterModelValidatorGenerated : NodeValidator<MenuItemParameterModel> { 
 
        /// <summary>
        /// Always returns true, so a parameter passes unless MenuItemParameterModelValidator
        /// overrides this method with real rules.
        /// </summary>
        protected override bool OnValidate(MenuItemParameterModel node) {
            var valid = true;
            return valid; 
        }


    }
}
