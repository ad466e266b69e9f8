/*
 * Wraps one batch of application user profile changes; the base class holds what to create, what
 * to update and the long ids to delete, all filled by the sender after construction.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Request Message for CUD for ApplicationUserProfile.
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileRequestMessageGenerated
    {
        protected CUDApplicationUserProfileRequestMessage()
        { }

        public CUDApplicationUserProfileRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Takes prebuilt request info instead of a caller.
        /// </summary>
        public CUDApplicationUserProfileRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
