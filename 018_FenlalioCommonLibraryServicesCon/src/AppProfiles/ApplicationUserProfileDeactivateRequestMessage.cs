/*
 * Request message asking to deactivate user profiles. The list of profiles comes from the base
 * class, and the constructors only pass their argument upward.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class ApplicationUserProfileDeactivateRequestMessage : Generated.ApplicationUserProfileDeactivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, leaving the caller and request info constructors as the only public ways to
        /// build one.
        /// </summary>
        protected ApplicationUserProfileDeactivateRequestMessage()
        {
        }

        public ApplicationUserProfileDeactivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public ApplicationUserProfileDeactivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
