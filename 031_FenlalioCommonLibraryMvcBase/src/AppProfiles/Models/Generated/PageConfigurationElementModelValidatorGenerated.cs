using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u PageConfigurationElementModelValidator.cs klasi.
    /// </summary>
    [Serializable]
    public abstract class PageConfigurationElementModelValidatorGenerated : NodeValidator<PageConfigurationElementModel> { 
 
        /// <summary>
        /// Always returns true, so element models pass unless
        /// PageConfigurationElementModelValidator overrides this method.
        /// </summary>
        protected override bool OnValidate(PageConfigurationElementModel node) {
            var valid = true;
            return valid; 
        }


    }
}
