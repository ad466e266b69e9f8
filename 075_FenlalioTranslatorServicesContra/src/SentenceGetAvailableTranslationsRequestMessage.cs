/*
 * Defines the request message type for the available-translations call. It only forwards its three
 * constructors to its base class, which holds the query parameters and extension data.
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
    public class SentenceGetAvailableTranslationsRequestMessage : SentenceGetAvailableTranslationsRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected, matching the base, so callers outside the hierarchy must use one of the
        /// two public constructors.
        /// </summary>
        protected SentenceGetAvailableTranslationsRequestMessage()
            : base()
        {
        }

        public SentenceGetAvailableTranslationsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGetAvailableTranslationsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
