/*
 * Concrete request message for the password alert initialization. It forwards each constructor to
 * the generated base and adds no members, so it has no body members beyond those of
 * RequestMessageDataContract.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    [MessageContract]
    public class InitPasswordAlertModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.InitPasswordAlertModelRequestMessageGenerated
    {
        protected InitPasswordAlertModelRequestMessage() : base()
        {
        }

        public InitPasswordAlertModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitPasswordAlertModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
