/*
 * Request message for deleting user profiles by id. The id list body member is in the base, and
 * each constructor only forwards its argument.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class ApplicationUserProfileDeleteRequestMessage : Generated.ApplicationUserProfileDeleteRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code cannot create a delete request lacking caller or request
        /// info.
        /// </summary>
        protected ApplicationUserProfileDeleteRequestMessage()
        {
        }

        public ApplicationUserProfileDeleteRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public ApplicationUserProfileDeleteRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
