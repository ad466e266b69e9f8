using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
	/// Auto-generated MVCModelValueNode that represents the value node of the resultset model defined in the LISTING_PROFILESBYUSERCOMPANYCODE annotation.
	/// </summary>
    [Serializable]
	public abstract class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Parameterless constructor leaves the wrapped model unset; use the other overload to wrap
        /// an existing instance.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
	    public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNodeGenerated(GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel value)
            : base(value)
	    {
		}
	}
}
