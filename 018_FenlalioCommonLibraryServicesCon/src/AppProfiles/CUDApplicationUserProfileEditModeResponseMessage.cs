/*
 * Returns the result of an application user profile edit-mode batch; its base class holds created
 * and updated entities as two lists of one full contract type.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Response Message for CDDApplicationUserProfileEditMode
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileEditModeResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeResponseMessageGenerated
    {
        public CUDApplicationUserProfileEditModeResponseMessage()
        { }
    }
}
