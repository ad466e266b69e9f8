/*
 * The concrete fallback-id request message. Its three constructors forward to the generated base
 * without adding state, so QueryParameters must still be set after construction, and only
 * subclasses can reach the parameterless one.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceListByFallbackSentenceIdRequestMessage : GetSentenceListByFallbackSentenceIdRequestMessageGenerated
    {
        protected GetSentenceListByFallbackSentenceIdRequestMessage() : base() { }
        public GetSentenceListByFallbackSentenceIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetSentenceListByFallbackSentenceIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
