/*
 * Defines the response message for the by-code call. It declares no members and only supplies a
 * public parameterless constructor over its base.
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
    public class SentenceGetByCodeResponseMessage : SentenceGetByCodeResponseMessageGenerated
    {
        public SentenceGetByCodeResponseMessage()
            : base()
        {
        }
    }
}
