/*
 * Gives the edit-mode get-by-id request a hand-written subclass over its generated base, adding
 * nothing and passing each constructor argument straight to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class ApplicationUserProfileEditModeGetByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationUserProfileEditModeGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code cannot build a request without a caller or request info;
        /// derived classes still can.
        /// </summary>
        protected ApplicationUserProfileEditModeGetByIdRequestMessage()
        {
        }

        public ApplicationUserProfileEditModeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplicationUserProfileEditModeGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
