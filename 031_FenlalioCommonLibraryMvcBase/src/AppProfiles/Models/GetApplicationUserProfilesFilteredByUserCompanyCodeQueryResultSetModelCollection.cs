/*
 * Concrete, public collection of profile result-set models that adds nothing to its abstract base.
 * SerializableAttribute is not inherited, so it is repeated here.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Collection that holds instances of MVCModel GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelCollection : GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Public, unlike the protected base constructor, so this is the type callers instantiate;
        /// the empty body adds no state.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelCollection()
        {
        }
    }
}
