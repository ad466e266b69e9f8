/*
 * Concrete request message for the change-password initialization. It adds no members and only
 * forwards each constructor to InitChangePasswordModelRequestMessageGenerated, so its wire shape
 * is whatever that generated base declares.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    [MessageContract]
    public class InitChangePasswordModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.InitChangePasswordModelRequestMessageGenerated
    {
        protected InitChangePasswordModelRequestMessage() : base()
        {
        }

        public InitChangePasswordModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitChangePasswordModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
