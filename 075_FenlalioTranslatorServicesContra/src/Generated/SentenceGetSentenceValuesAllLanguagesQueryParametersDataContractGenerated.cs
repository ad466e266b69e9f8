/*
 * Holds the input for fetching one sentence's values across languages: a required sentence id plus
 * two optional members. An optional member that is missing from incoming XML keeps its default of
 * null. Unknown elements are preserved in ExtensionData.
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
    public class SentenceGetSentenceValuesAllLanguagesQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _sentenceId;
        private string _horizontalLanguageCode;
        private Nullable<bool> _activeLanguages;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required, but as a long it is always written; an id that was never set goes out as 0
        /// rather than being missing.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long SentenceId
        {
            get { return _sentenceId; }
            set { _sentenceId = value; }
        }

        /// <summary>
        /// Optional: if the element is absent on the wire, the property stays null instead of the
        /// read failing.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string HorizontalLanguageCode
        {
            get { return _horizontalLanguageCode; }
            set { _horizontalLanguageCode = value; }
        }

        /// <summary>
        /// Nullable, so three states can travel: true, false, and null when the sender left the
        /// element out.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<bool> ActiveLanguages
        {
            get { return _activeLanguages; }
            set { _activeLanguages = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
