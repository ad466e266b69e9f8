/*
 * Abstract, serializable base for a collection of
 * GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode items. The two
 * type arguments pair each value node with the model type it wraps, and the class adds nothing
 * else.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
	/// Auto-generated ValueNode collection that holds instances of MVCModelValueNode GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode 
	/// </summary>
    [Serializable]
	public abstract class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNode, GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so only a subclass can instantiate it, such as the public class of the same
        /// name without the Generated suffix; all construction work is left to the base.
        /// </summary>
        protected GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
	}
}
