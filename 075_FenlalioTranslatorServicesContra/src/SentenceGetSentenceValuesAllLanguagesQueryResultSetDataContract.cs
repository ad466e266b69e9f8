/*
 * Provides the wire-facing row type for the all-languages result; the value and language members
 * come from its base class.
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
    /// Name sets the contract name to SentenceGetSentenceValuesAllLanguagesQueryResultSet; without
    /// it, the serializer would fall back to the full class name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SentenceGetSentenceValuesAllLanguagesQueryResultSet", Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract : SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContractGenerated
    {
        public SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract()
            : base()
        {
        }
    }
}
