/*
 * Defines the request message type for the all-languages query. It declares no members and hands
 * each constructor straight to its base class, which carries the query parameters.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    [MessageContract]
    public class SentenceGetSentenceValuesAllLanguagesRequestMessage : SentenceGetSentenceValuesAllLanguagesRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected, as in the base, so outside callers must provide either a caller object
        /// or request info.
        /// </summary>
        protected SentenceGetSentenceValuesAllLanguagesRequestMessage()
            : base()
        {
        }

        public SentenceGetSentenceValuesAllLanguagesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGetSentenceValuesAllLanguagesRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
