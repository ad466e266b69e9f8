/*
 * The concrete language-by-code request: a WCF message contract whose three constructors each
 * forward to the generated base without adding members. Its default wrapper element takes this
 * class's name.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class GetLanguageByCodeRequestMessage : GetLanguageByCodeRequestMessageGenerated
    {
        protected GetLanguageByCodeRequestMessage() : base() { }
        public GetLanguageByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetLanguageByCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
