/*
 * Abstract, serializable base for a collection of
 * GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel items; it only fixes the
 * element type of NodeBase and adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
	/// Auto-generated collection that holds instances of MVCModel GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel 
	/// </summary>
    [Serializable]
	public abstract class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so only a subclass can create it; the empty body leaves all setup to
        /// NodeBase.
        /// </summary>
        protected GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelCollectionGenerated()
        {
        }
	}
}
