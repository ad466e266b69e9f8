/*
 * Hand-written request subclass for search. Its constructors only forward to the generated base,
 * whose QueryParameters member carries the filters.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;



namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public class ApplicationUserProfileSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationUserProfileSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code cannot create a search request without an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected ApplicationUserProfileSearchRequestMessage()
        {
        }

        public ApplicationUserProfileSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplicationUserProfileSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
