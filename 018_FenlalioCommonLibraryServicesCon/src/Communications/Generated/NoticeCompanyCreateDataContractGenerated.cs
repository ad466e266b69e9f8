/*
 * Carries the values a client sends to create a NoticeCompany entity, as a data contract that the
 * DataContractSerializer reads and writes; the empty subclass NoticeCompanyCreateDataContract
 * inherits every member and adds the wire name NoticeCompanyCreate. Each property is a bare
 * get/set over its private field with no checks. Warning 1591 for missing XML comments stays off
 * until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) NoticeCompanyCreateDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class NoticeCompanyCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private string _companyCode;
        private string _identifier;
        /// <summary>
        /// Nullable, so an absent or nil InterestScope element leaves null here instead of the
        /// type's default value.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestTypeDataContract? _interestScope;
        private string _languageCode;
        private bool _hasAccess;
        private long _id;

        /// <summary>
        /// NonSerialized keeps extension data out of the formatter serialization that Serializable
        /// enables, so unknown elements survive only data-contract round trips.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional: a missing element leaves the field at its default, which is null for strings.
        /// No member sets Order, so the serializer writes them alphabetically: CompanyCode,
        /// HasAccess, Id, Identifier, InterestScope, LanguageCode.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Identifier {
            get {
                return this._identifier;
            }
            set {
                this._identifier = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestTypeDataContract? InterestScope {
            get {
                return this._interestScope;
            }
            set {
                this._interestScope = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LanguageCode {
            get {
                return this._languageCode;
            }
            set {
                this._languageCode = value;
            }
        }
        
        /// <summary>
        /// Required, so a payload without HasAccess fails to deserialize instead of being read as
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasAccess {
            get {
                return this._hasAccess;
            }
            set {
                this._hasAccess = value;
            }
        }

        /// <summary>
        /// Required even in this create shape, so the caller must send an Id element; an unset
        /// instance writes 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Elements this contract does not recognise are stored here on read and written back on
        /// write, so extra members from a newer sender pass through unchanged.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
