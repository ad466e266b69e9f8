/*
 * The concrete sentence-cache request. Its three constructors forward to the generated base, and
 * the parameterless one stays protected, so outside code must pass an IRequestCaller or a
 * RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceDataForCacheRequestMessage : GetSentenceDataForCacheRequestMessageGenerated
    {
        protected GetSentenceDataForCacheRequestMessage() : base() { }
        public GetSentenceDataForCacheRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetSentenceDataForCacheRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
