/*
 * Wraps the by-resource-name request message so that callers can build it from either a request
 * caller or request message info. Each constructor passes its argument unchanged to the matching
 * base constructor, and the parameterless one stays protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    #region

    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [MessageContract]
    public class CompanyPlatformResourceByResourceNameRequestMessage : CompanyPlatformResourceByResourceNameRequestMessageGenerated
    {
        protected CompanyPlatformResourceByResourceNameRequestMessage()
            : base()
        {
        }

        public CompanyPlatformResourceByResourceNameRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CompanyPlatformResourceByResourceNameRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
