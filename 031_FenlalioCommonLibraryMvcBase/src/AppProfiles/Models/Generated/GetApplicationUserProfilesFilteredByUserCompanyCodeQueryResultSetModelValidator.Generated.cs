using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Auto-generated MVCModelValidator for the resultset model defined in the LISTING_PROFILESBYUSERCOMPANYCODE annotation.
    /// </summary>
    [Serializable]
	public abstract class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel>
	{

        /// <summary>
        /// Invokes validation methods to ensure the validity  of the instance of the MVCModel <see cref="GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel"/>.
        /// </summary>
        protected override bool OnValidate(GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel node)
		{
			// No field rules are produced for this result set, so validation always passes unless
			// a subclass overrides it.
			bool isValid = true;

			return isValid;
		}

        protected GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValidatorGenerated()
        {
        }
	}
}
