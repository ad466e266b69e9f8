/*
 * Defines the response message for the all-languages query. It adds no members and gives a public
 * parameterless constructor so the service can create it before filling the list.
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
    public class SentenceGetSentenceValuesAllLanguagesResponseMessage : SentenceGetSentenceValuesAllLanguagesResponseMessageGenerated
    {
        public SentenceGetSentenceValuesAllLanguagesResponseMessage()
            : base()
        {
        }
    }
}
