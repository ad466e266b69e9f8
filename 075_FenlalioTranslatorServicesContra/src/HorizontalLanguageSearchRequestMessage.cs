/*
 * Public name for the plain horizontal-language search request. The constructors forward to the
 * base, and the protected parameterless one implicitly calls the base's protected one.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class HorizontalLanguageSearchRequestMessage : HorizontalLanguageSearchRequestMessageGenerated
    {
        #region Constructors
        protected HorizontalLanguageSearchRequestMessage() { }
        public HorizontalLanguageSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public HorizontalLanguageSearchRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion
    }
}
