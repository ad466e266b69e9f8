/*
 * Concrete request for the general application profile search. Each constructor only forwards to
 * the generated base, which carries the criteria in its QueryParameters body member.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public class ApplicationProfileSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationProfileSearchRequestMessageGenerated
    {
        protected ApplicationProfileSearchRequestMessage() : base()
        {
        }

        public ApplicationProfileSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplicationProfileSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
