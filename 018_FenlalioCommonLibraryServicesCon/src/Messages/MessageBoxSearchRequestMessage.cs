/*
 * Exposes the generated search request under its public name, forwarding each constructor to the
 * generated base with the same argument.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
	[MessageContract()]
    public class MessageBoxSearchRequestMessage : MessageBoxSearchRequestMessageGenerated
    {
        protected MessageBoxSearchRequestMessage() { }

        public MessageBoxSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public MessageBoxSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
