/*
 * The concrete by-code request message. Each constructor forwards to the generated base, and the
 * protected parameterless one stops outside code from building it without a caller or request
 * info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceListByCodeRequestMessage : GetSentenceListByCodeRequestMessageGenerated
    {
        protected GetSentenceListByCodeRequestMessage() : base() { }
        public GetSentenceListByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetSentenceListByCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
