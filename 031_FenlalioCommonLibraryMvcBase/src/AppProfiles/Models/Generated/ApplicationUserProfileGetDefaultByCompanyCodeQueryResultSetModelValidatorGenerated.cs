using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    /// <summary>
    /// This is a auto-generated class and should not be changed since it will be regenerated at any time on a build or when the file. The GeneratorID is D223E45F80E74ABB8BCC69C138AC9F39
    /// </summary>
    [global::System.Serializable()]
    public abstract class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Validation of ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel - Should return false if it fails validation
        /// </summary>
        protected override bool OnValidate(ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModel node)
        {
            // Validation - This method is called when this.Validate is called. Most be overrided in inherrited class in order to work
            bool result = true;
            // This always returns true, so every instance passes validation. To reject a model,
            // override OnValidate in the non-generated validator subclass and return false for the
            // failing case.
            return result;
        }
    }
}
