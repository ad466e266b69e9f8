/*
 * Declares the fields a currency update carries: the same eleven members, required flags and types
 * as the read contract. It does not implement IReferenceDataDataContract, so an update cannot be
 * placed in lists typed by that interface. On the wire its members follow the EntityDataContract
 * members in the same alphabetical order. A member added to only one of the two classes changes
 * only that contract's schema.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// No Name is set, so the contract is named after this class in the shared namespace.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/referencedata/Core")]
    public class CurrencyRefDataUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _numericCode;
        /// <summary>
        /// Required, like Code, IsActive, Resources and DefaultLanguage, so a message missing any
        /// of them fails to deserialise.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string NumericCode { get { return _numericCode; } set { _numericCode = value; } }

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
        /// Non-nullable and required, so a payload cannot omit it; unlike the nullable members, it
        /// has no null value to mean "not given".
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
        /// Keeps unknown incoming elements for round trips; NonSerialized excludes it from
        /// [Serializable] formatting.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
