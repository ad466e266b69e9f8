/*
 * Provides the wire-facing parameters type for the available-translations query; every member
 * comes from its base class.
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
    /// Name fixes the contract name to SentenceGetAvailableTranslationsQueryParameters, without the
    /// DataContract suffix; without Name, the serializer would use the class name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SentenceGetAvailableTranslationsQueryParameters", Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGetAvailableTranslationsQueryParametersDataContract : SentenceGetAvailableTranslationsQueryParametersDataContractGenerated
    {
        public SentenceGetAvailableTranslationsQueryParametersDataContract()
            : base()
        {
        }
    }
}
