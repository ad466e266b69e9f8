/*
 * Defines the response message for the by-language-and-group call. It adds no members of its own
 * and only exposes a public parameterless constructor over its base class.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using Fenlalio.CommonLibrary;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    [MessageContract]
    public class SentenceGetAllByLanguageAndGroupResponseMessage : SentenceGetAllByLanguageAndGroupResponseMessageGenerated
    {
        public SentenceGetAllByLanguageAndGroupResponseMessage()
            : base()
        {
        }
    }
}
