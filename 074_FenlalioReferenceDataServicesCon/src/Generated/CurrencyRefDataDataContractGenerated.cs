/*
 * Holds the serialisable fields of one currency record, with string, nullable and multi-language
 * members. DataContractSerializer writes the EntityDataContract members first, then these eleven
 * in ordinal alphabetical order because none sets Order: Code, DefaultLanguage, Description,
 * HtmlCode, IsActive, IsRepeated, Norm, NumberOfDecimalDigits, NumericCode, Resources, Version.
 * Implementing IReferenceDataDataContract lets the record travel in lists typed by that interface.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Carries no Name, so its contract name is the class name in the shared namespace.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/referencedata/Core")]
    public class CurrencyRefDataDataContractGenerated : EntityDataContract, IExtensibleDataObject, IReferenceDataDataContract
    {
        private string _numericCode;
        /// <summary>
        /// IsRequired makes deserialisation throw a SerializationException when the element is
        /// missing; five members are required: NumericCode, Code, IsActive, Resources and
        /// DefaultLanguage.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string NumericCode { get { return _numericCode; } set { _numericCode = value; } }

        /// <summary>
        /// Nullable and optional, so a payload without this element leaves the field null, which is
        /// distinct from an explicit 0.
        /// </summary>
        private Nullable<short> _numberOfDecimalDigits;
        [DataMember(IsRequired = false)]
        public Nullable<short> NumberOfDecimalDigits { get { return _numberOfDecimalDigits; } set { _numberOfDecimalDigits = value; } }

        private Nullable<bool> _isRepeated;
        [DataMember(IsRequired = false)]
        public Nullable<bool> IsRepeated { get { return _isRepeated; } set { _isRepeated = value; } }

        private MultiLanguageDataContractValueCollection<string> _description;
        [DataMember(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> Description { get { return _description; } set { _description = value; } }

        private string _code;
        [DataMember(IsRequired = true)]
        public string Code { get { return _code; } set { _code = value; } }

        /// <summary>
        /// A plain bool cannot be null; because it is required, a payload without it is rejected
        /// rather than read as false.
        /// </summary>
        private bool _isActive;
        [DataMember(IsRequired = true)]
        public bool IsActive { get { return _isActive; } set { _isActive = value; } }

        private MultiLanguageDataContractValueCollection<string> _htmlCode;
        [DataMember(IsRequired = false)]
        public MultiLanguageDataContractValueCollection<string> HtmlCode { get { return _htmlCode; } set { _htmlCode = value; } }

        private string _version;
        [DataMember(IsRequired = false)]
        public string Version { get { return _version; } set { _version = value; } }

        private string _norm;
        [DataMember(IsRequired = false)]
        public string Norm { get { return _norm; } set { _norm = value; } }

        private MultiLanguageDataContractValueCollection<string> _resources;
        [DataMember(IsRequired = true)]
        public MultiLanguageDataContractValueCollection<string> Resources { get { return _resources; } set { _resources = value; } }

        private string _defaultLanguage;
        [DataMember(IsRequired = true)]
        public string DefaultLanguage { get { return _defaultLanguage; } set { _defaultLanguage = value; } }

        /// <summary>
        /// Keeps elements the contract does not know so they survive a round trip; NonSerialized
        /// keeps it out of [Serializable] formatter output.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
