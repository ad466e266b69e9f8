/*
 * The concrete multi-code request. Its constructors forward unchanged to the generated base, where
 * the codes, sentence type and audit flag are held, and the parameterless one stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetSentenceListByCodesRequestMessage : GetSentenceListByCodesRequestMessageGenerated
    {
        protected GetSentenceListByCodesRequestMessage() : base() { }
        public GetSentenceListByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetSentenceListByCodesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
