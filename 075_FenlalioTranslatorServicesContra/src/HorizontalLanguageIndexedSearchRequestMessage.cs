/*
 * Exposes the indexed horizontal-language search request under its public name. Its three
 * constructors only forward to the base, and the parameterless one stays protected.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [MessageContract]
    public class HorizontalLanguageIndexedSearchRequestMessage : HorizontalLanguageIndexedSearchRequestMessageGenerated
    {
        #region Constructors
        protected HorizontalLanguageIndexedSearchRequestMessage() { }
        public HorizontalLanguageIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public HorizontalLanguageIndexedSearchRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion
    }
}
