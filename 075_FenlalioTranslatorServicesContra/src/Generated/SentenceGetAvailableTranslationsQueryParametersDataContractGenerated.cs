/*
 * Holds the input for the available-translations query: a required list of sentence ids. It also
 * keeps any unknown incoming elements in ExtensionData so they are written back unchanged. The
 * derived class in the Core namespace gives this contract its wire name.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGetAvailableTranslationsQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private EntityIdListDataRecord _sentenceIds;
        /// <summary>
        /// Excluded from [Serializable] formatter serialization; only DataContractSerializer fills
        /// and writes it, through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required: reading XML that lacks this element throws, so every sender must include it.
        /// </summary>
        [DataMember(IsRequired = true)]
        public EntityIdListDataRecord SentenceIds
        {
            get { return _sentenceIds; }
            set { _sentenceIds = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
