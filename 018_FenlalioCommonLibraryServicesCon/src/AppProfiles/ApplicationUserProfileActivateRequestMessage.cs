/*
 * Request message asking to activate user profiles. The profile list and extension data live in
 * the base, and each constructor here just forwards its argument.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class ApplicationUserProfileActivateRequestMessage : Generated.ApplicationUserProfileActivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or request info to build one.
        /// </summary>
        protected ApplicationUserProfileActivateRequestMessage()
        {
        }

        public ApplicationUserProfileActivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public ApplicationUserProfileActivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
