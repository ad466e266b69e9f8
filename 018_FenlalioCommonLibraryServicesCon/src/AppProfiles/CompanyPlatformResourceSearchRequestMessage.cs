/*
 * Concrete resource search request message whose only body part, the query parameters, is
 * inherited. Both public constructors forward a request caller or request message info to the
 * base, and the parameterless constructor stays protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    #region

    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [MessageContract]
    public class CompanyPlatformResourceSearchRequestMessage : CompanyPlatformResourceSearchRequestMessageGenerated
    {
        protected CompanyPlatformResourceSearchRequestMessage()
            : base()
        {
        }

        public CompanyPlatformResourceSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CompanyPlatformResourceSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
