/*
 * Provides the wire-facing row type for the available-translations result; its data members all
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
    /// Name sets the contract name to SentenceGetAvailableTranslationsQueryResultSet; without it,
    /// the class name with its DataContract suffix would be used.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SentenceGetAvailableTranslationsQueryResultSet", Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGetAvailableTranslationsQueryResultSetDataContract : SentenceGetAvailableTranslationsQueryResultSetDataContractGenerated
    {
        public SentenceGetAvailableTranslationsQueryResultSetDataContract()
            : base()
        {
        }
    }
}
