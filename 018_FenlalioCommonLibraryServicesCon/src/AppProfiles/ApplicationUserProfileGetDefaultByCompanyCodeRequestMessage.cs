/*
 * Hand-written request subclass for get-default-by-company-code. Each constructor only forwards to
 * the generated base, where the QueryParameters body member lives.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationUserProfileGetDefaultByCompanyCodeRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code can only build a request by passing an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage()
        {
        }

        public ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
