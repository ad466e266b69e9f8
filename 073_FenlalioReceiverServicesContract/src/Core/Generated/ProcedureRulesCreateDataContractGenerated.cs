/*
 * Holds the data a caller sends to create a set of procedure rules, shaped as a WCF data contract
 * that DataContractSerializer reads and writes through the public properties marked DataMember.
 * Each property is a bare get/set over one private field with no checks, so any rule on content
 * sits with whoever fills or reads the object. Members flagged IsRequired=true must be present as
 * elements or deserialization throws, while the rest may be missing and keep their default.
 * ProcedureRulesCreateDataContract derives from this partial class and supplies the wire name, and
 * IExtensibleDataObject lets unknown elements survive a read followed by a write.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated {
    
    
    #region class ProcedureRulesCreateDataContractGenerated
    
    /// <summary>
    /// ProcedureRulesCreate generated code.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/receiver/Core")]
    public partial class ProcedureRulesCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backs ProcedureRequestUniqueIdentifier, which is required. IsRequired only demands that
        /// the element be present, so a null string is still accepted on read and is written as a
        /// nil element.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        /// <summary>
        /// None of the DataMember attributes in this class set Order, so DataContractSerializer
        /// writes the members in alphabetical order of name, not in the order declared here.
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        private string _country;
        
        /// <summary>
        /// BuyerCompanyCode, like Country and BuyerName, is a required string with no length or
        /// format check anywhere in this class.
        /// </summary>
        private string _buyerCompanyCode;
        
        private string _buyerName;
        
        /// <summary>
        /// Optional list. When the sender leaves the element out it stays null after
        /// deserialization, so code reading it must test for null before walking the entries.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationCUDListDataContract _supplierInvitationList;
        
        private Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract _roles;
        
        /// <summary>
        /// Required, so a message that lacks a ProcedureType element is rejected during
        /// deserialization instead of arriving with this field unset.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.ProcedureTypeDataContract _procedureType;
        
        private string _requestReference;
        
        /// <summary>
        /// Wrapped in Nullable so a missing ReplyType element leaves null rather than the type's
        /// default value, which lets a reader tell "not sent" apart from a real value.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract> _replyType;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;
        
        private string _contractingAuthority;
        
        /// <summary>
        /// Required long. An object whose Id was never assigned still serializes 0, and an incoming
        /// message without the element fails to deserialize.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based [Serializable] serialization.
        /// DataContractSerializer reaches it only through the ExtensionData property of
        /// IExtensibleDataObject, never as a data member.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// ProcedureRulesCreate
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureRequestUniqueIdentifier {
            // Returns the stored value unchanged; no property in this class trims, validates or
            // copies what it holds.
            get {
                return this._procedureRequestUniqueIdentifier;
            }
            set {
                this._procedureRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// ContractNoticeUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContractNoticeUniqueIdentifier {
            get {
                return this._contractNoticeUniqueIdentifier;
            }
            set {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Country
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Country {
            get {
                return this._country;
            }
            set {
                this._country = value;
            }
        }
        
        /// <summary>
        /// BuyerCompanyCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BuyerCompanyCode {
            get {
                return this._buyerCompanyCode;
            }
            set {
                this._buyerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// BuyerName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BuyerName {
            get {
                return this._buyerName;
            }
            set {
                this._buyerName = value;
            }
        }
        
        /// <summary>
        /// SupplierInvitationList
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationCUDListDataContract SupplierInvitationList {
            get {
                return this._supplierInvitationList;
            }
            set {
                // Stores the list object the caller passes, so later changes the caller makes to
                // that list show up in this contract too.
                this._supplierInvitationList = value;
            }
        }
        
        /// <summary>
        /// ProcedureRules - Roles
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract Roles {
            // Roles is optional as well, so it can be null after reading a message that omits it.
            get {
                return this._roles;
            }
            set {
                this._roles = value;
            }
        }
        
        /// <summary>
        /// ProcedureRules - ProcedureType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.Receiver.Services.Contracts.Core.ProcedureTypeDataContract ProcedureType {
            get {
                return this._procedureType;
            }
            set {
                this._procedureType = value;
            }
        }
        
        /// <summary>
        /// RequestReference
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RequestReference {
            // Optional string: null here may simply mean the sender left RequestReference out.
            get {
                return this._requestReference;
            }
            set {
                this._requestReference = value;
            }
        }
        
        /// <summary>
        /// ReplyType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract> ReplyType {
            get {
                return this._replyType;
            }
            set {
                this._replyType = value;
            }
        }
        
        /// <summary>
        /// SubmissionType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> SubmissionType {
            get {
                return this._submissionType;
            }
            set {
                this._submissionType = value;
            }
        }
        
        /// <summary>
        /// ContractingAuthority
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContractingAuthority {
            get {
                return this._contractingAuthority;
            }
            set {
                this._contractingAuthority = value;
            }
        }
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// ExtensionData
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // On read, DataContractSerializer puts any elements it did not recognise here and
            // writes them back on serialization, so extra fields from a newer sender pass through
            // unchanged. Assigning null discards them.
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    #endregion
}
