/*
 * Carries procedure-rule fields for an update, under the name ProcedureRulesUpdate given by the
 * derived ProcedureRulesUpdateDataContract. It has the same members and required flags as the
 * create and plain shapes, plus a required int VersionNumber. DataContractSerializer reads and
 * writes only the DataMember properties, each a direct get/set over one private field, so values
 * are neither checked nor linked to each other. A missing required element makes deserialization
 * throw, an absent optional one keeps null or its default, and ExtensionData keeps unknown
 * elements for the next write.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated {
    
    
    #region class ProcedureRulesUpdateDataContractGenerated
    
    /// <summary>
    /// ProcedureRulesUpdate generated code.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/receiver/Core")]
    public partial class ProcedureRulesUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Required string. The required check only demands the element, so a nil value still comes
        /// through as null.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        /// <summary>
        /// ContractNoticeUniqueIdentifier is also required and has no format check here.
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// No DataMember sets Order, so this class's members are written alphabetically by name,
        /// which puts VersionNumber last among them wherever it is declared.
        /// </summary>
        private string _country;
        
        private string _buyerCompanyCode;
        
        /// <summary>
        /// BuyerName is required, but an empty string satisfies both the serializer and this class.
        /// </summary>
        private string _buyerName;
        
        /// <summary>
        /// Optional: stays null when the element is not in the message.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationCUDListDataContract _supplierInvitationList;
        
        private Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract _roles;
        
        /// <summary>
        /// Required, so a message lacking ProcedureType fails deserialization.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.ProcedureTypeDataContract _procedureType;
        
        private string _requestReference;
        
        /// <summary>
        /// Nullable so an omitted ReplyType reads as null rather than as a default value.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract> _replyType;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;
        
        private string _contractingAuthority;
        
        /// <summary>
        /// Required long. It is 0 when never assigned, and that 0 is still written.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// VersionNumber is required and appears only in this update shape. An unset value
        /// serializes as 0, and an incoming message without it fails to deserialize.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized removes this field from [Serializable] field serialization; it is filled
        /// only through IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// ProcedureRulesUpdate
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureRequestUniqueIdentifier {
            // Direct getter; no property in this class validates or copies its value.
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
                this._supplierInvitationList = value;
            }
        }
        
        /// <summary>
        /// ProcedureRulesUpdate - Roles
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract Roles {
            // Returns the stored list instance itself, so changes made through the result affect
            // this object.
            get {
                return this._roles;
            }
            set {
                this._roles = value;
            }
        }
        
        /// <summary>
        /// ProcedureRulesUpdate - ProcedureType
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
        /// VersionNumber
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            // Returns whatever was last assigned; nothing here increments or compares the version.
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// ExtensionData
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Receives elements DataContractSerializer could not match on read and emits them
            // again on write, so unknown fields survive. Setting it to null drops them.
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
