using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// MVCModel that represents the resultset model defined in the LISTING_PROFILESBYUSERCOMPANYCODE annotation.
    /// </summary>
    [Serializable]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel : GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelGenerated
    {
        /// <summary>
        /// Hand-written extension point; the generated base constructor already builds the child
        /// nodes and validator.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel()
        {
        }
    }
}
