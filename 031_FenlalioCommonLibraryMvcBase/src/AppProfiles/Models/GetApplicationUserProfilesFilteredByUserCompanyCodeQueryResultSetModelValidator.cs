using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// MVCModelValidator for the resultset model defined in the LISTING_PROFILESBYUSERCOMPANYCODE annotation.
    /// </summary>
    [Serializable]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValidator : GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Hand-written validator; override OnValidate here to add rules, since the generated base
        /// accepts every node.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValidator()
        {
        }
    }
}
