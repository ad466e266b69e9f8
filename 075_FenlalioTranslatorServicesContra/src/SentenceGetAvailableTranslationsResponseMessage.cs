/*
 * Defines the response message type for the available-translations call. It adds nothing to its
 * base class and exposes a public parameterless constructor, so a service can create it empty.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    [MessageContract]
    public class SentenceGetAvailableTranslationsResponseMessage : SentenceGetAvailableTranslationsResponseMessageGenerated
    {
        public SentenceGetAvailableTranslationsResponseMessage()
            : base()
        {
        }
    }
}
