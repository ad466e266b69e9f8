/*
 * Concrete request for the search by description. It forwards each constructor to the generated
 * base and adds no members; the base's single QueryParameters body member carries the search
 * criteria.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public class ApplicationProfileSearchByDescriptionRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationProfileSearchByDescriptionRequestMessageGenerated
    {
        protected ApplicationProfileSearchByDescriptionRequestMessage() : base()
        {
        }

        public ApplicationProfileSearchByDescriptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ApplicationProfileSearchByDescriptionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
