/*
 * Returns the result of an application user profile batch, with created and updated profiles in
 * two base-class lists and no list for deletions.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Response Message for CDDApplicationUserProfile
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileResponseMessageGenerated
    {
        public CUDApplicationUserProfileResponseMessage()
        { }
    }
}
