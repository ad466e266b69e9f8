/*
 * Request message to fetch all user profile edit modes. The optional GetAuditFields flag sits in
 * the base, and the constructors just forward their argument.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class ApplicationUserProfileEditModeGetAllRequestMessage : Generated.ApplicationUserProfileEditModeGetAllRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so public construction always passes a caller or request info.
        /// </summary>
        protected ApplicationUserProfileEditModeGetAllRequestMessage()
        {
        }

        public ApplicationUserProfileEditModeGetAllRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public ApplicationUserProfileEditModeGetAllRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
