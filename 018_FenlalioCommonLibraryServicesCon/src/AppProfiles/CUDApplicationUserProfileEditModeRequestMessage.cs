/*
 * Wraps one batch of edit-mode changes for application user profiles, with base-class lists for
 * creations, for updates and for long ids to delete; the constructors here pass either a caller or
 * request info to the base.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Request Message for CUD for ApplicationUserProfileEditMode.
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileEditModeRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated
    {
        /// <summary>
        /// Reachable only from derived types.
        /// </summary>
        protected CUDApplicationUserProfileEditModeRequestMessage()
        { }

        public CUDApplicationUserProfileEditModeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDApplicationUserProfileEditModeRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
