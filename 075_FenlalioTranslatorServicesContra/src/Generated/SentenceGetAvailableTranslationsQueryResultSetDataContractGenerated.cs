/*
 * Describes one row of the available-translations result, pairing a sentence id with a language's
 * id, code and flag image hash and URI. Every member is required when read. Elements from newer
 * senders that this class does not know are kept in ExtensionData and written back on the next
 * serialization. Response messages carry a list of these rows.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://www.lingua-vendor.example/translator/Core")]
    public class SentenceGetAvailableTranslationsQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _sentenceId;
        private long _languageId;
        private string _languageCode;
        private string _flagImageHash;
        private string _flagImageURI;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// With no Order set, DataContractSerializer writes members alphabetically after any
        /// base-type members rather than in declaration order: FlagImageHash, FlagImageURI,
        /// LanguageCode, LanguageId, SentenceId.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long SentenceId
        {
            get { return _sentenceId; }
            set { _sentenceId = value; }
        }

        [DataMember(IsRequired = true)]
        public long LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
        }

        [DataMember(IsRequired = true)]
        public string LanguageCode
        {
            get { return _languageCode; }
            set { _languageCode = value; }
        }

        [DataMember(IsRequired = true)]
        public string FlagImageHash
        {
            // Required only means the element must be present; a null string still counts, because
            // it is sent as an explicit nil element.
            get { return _flagImageHash; }
            set { _flagImageHash = value; }
        }

        [DataMember(IsRequired = true)]
        public string FlagImageURI
        {
            get { return _flagImageURI; }
            set { _flagImageURI = value; }
        }

        /// <summary>
        /// This is not a data member itself: the serializer stores unrecognised elements here while
        /// reading and emits them again while writing.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
