using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// MVCModelValueNode that represents the value node of the resultset model defined in the LISTING_PROFILESBYUSERCOMPANYCODE annotation.
    /// </summary>
    [Serializable]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode : GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless form leaves the wrapped model unset.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode(GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
