/*
 * Hand-written request subclass for reset-default. Each constructor forwards to the generated
 * base, which carries Id, CompanyCode and GetAuditFields.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class ApplicationUserProfileResetDefaultRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationUserProfileResetDefaultRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or request info when creating the
        /// request.
        /// </summary>
        protected ApplicationUserProfileResetDefaultRequestMessage()
        {
        }

        public ApplicationUserProfileResetDefaultRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplicationUserProfileResetDefaultRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
