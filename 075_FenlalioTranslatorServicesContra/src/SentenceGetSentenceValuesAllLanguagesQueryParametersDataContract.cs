/*
 * Provides the wire-facing parameters type for the all-languages query; the sentence id and both
 * optional members come from its base class.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    /// <summary>
    /// Name makes the contract name SentenceGetSentenceValuesAllLanguagesQueryParameters; without
    /// it, the class name with its DataContract suffix would go on the wire.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SentenceGetSentenceValuesAllLanguagesQueryParameters", Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract : SentenceGetSentenceValuesAllLanguagesQueryParametersDataContractGenerated
    {
        public SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract()
            : base()
        {
        }
    }
}
