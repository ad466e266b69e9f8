using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u MenuItemModelValidotor.cs klasi.
    /// </summary>
    [Serializable]
    public abstract class MenuItemModelValidatorGenerated : NodeValidator<MenuItemModel> { 
 
        /// <summary>
        /// Always returns true, so a node of this type passes unless a subclass overrides this
        /// method and adds rules of its own.
        /// </summary>
        protected override bool OnValidate(MenuItemModel node) {
            var valid = true;
            return valid; 
        }


    }
}
