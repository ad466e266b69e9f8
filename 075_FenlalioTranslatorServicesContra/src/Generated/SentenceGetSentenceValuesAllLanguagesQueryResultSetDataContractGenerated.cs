/*
 * Describes one row of the all-languages result: a sentence value's id and text together with the
 * id and name of its language. All four members are required, so a reader expects every element.
 * Any extra unknown elements are kept in ExtensionData for round-tripping.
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
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private long _sentenceValueId;
        private string _sentenceValueText;
        private long _languageId;
        private string _languageName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The members are written in alphabetical order after any base members: LanguageId,
        /// LanguageName, SentenceValueId, SentenceValueText.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long SentenceValueId
        {
            get { return _sentenceValueId; }
            set { _sentenceValueId = value; }
        }

        /// <summary>
        /// A null text still satisfies IsRequired, because it is sent as a nil element rather than
        /// being left out.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SentenceValueText
        {
            get { return _sentenceValueText; }
            set { _sentenceValueText = value; }
        }

        [DataMember(IsRequired = true)]
        public long LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
        }

        [DataMember(IsRequired = true)]
        public string LanguageName
        {
            get { return _languageName; }
            set { _languageName = value; }
        }

        /// <summary>
        /// This is not a data member: it only holds elements that the serializer did not recognise,
        /// so they can be re-emitted.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
