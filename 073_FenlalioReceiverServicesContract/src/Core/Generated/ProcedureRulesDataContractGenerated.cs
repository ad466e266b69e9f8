/*
 * Carries the procedure-rule fields that ProcedureRulesDataContract exposes under the name
 * ProcedureRules, with the same members and the same required and optional flags as the create
 * shape. DataContractSerializer reads and writes it only through the DataMember properties, each a
 * bare get/set over its own private field, so nothing here checks values or relates one member to
 * another. Elements marked IsRequired=true must be present when reading or a
 * SerializationException is thrown, and optional ones fall back to null or default. Unrecognised
 * elements are kept in ExtensionData so they are emitted again when the object is next written.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated {
    
    
    #region class ProcedureRulesDataContractGenerated
    
    /// <summary>
    /// ProcedureRules generated code.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/receiver/Core")]
    public partial class ProcedureRulesDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Required identifier string. A null value still passes the required check, because the
        /// check only asks that the element exists.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        /// <summary>
        /// Because no DataMember here sets Order, the serializer emits members alphabetically by
        /// name instead of in this declaration order.
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// Country is taken as any string; no code here restricts it to a code list or a length.
        /// </summary>
        private string _country;
        
        private string _buyerCompanyCode;
        
        private string _buyerName;
        
        /// <summary>
        /// Optional list typed as SupplierInvitationCUDListDataContract. When it is absent on the
        /// wire this is null, not an empty list.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationCUDListDataContract _supplierInvitationList;
        
        private Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract _roles;
        
        /// <summary>
        /// Required member, so deserialization fails if the ProcedureType element is missing.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.ProcedureTypeDataContract _procedureType;
        
        private string _requestReference;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract> _replyType;
        
        /// <summary>
        /// Nullable wrapper: when SubmissionType is left out, the value is null instead of the
        /// default of SubmissionTypeDataContract.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;
        
        /// <summary>
        /// Optional string, null when the sender omits ContractingAuthority.
        /// </summary>
        private string _contractingAuthority;
        
        /// <summary>
        /// Required long that holds 0 when never set, and 0 is what gets serialized in that case.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// NonSerialized excludes this field from [Serializable] field serialization. Only the
        /// IExtensibleDataObject route through ExtensionData fills or reads it.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// ProcedureRules
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureRequestUniqueIdentifier {
            // Plain pass-through getter. Every property below follows the same pattern and has no
            // side effects.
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
        /// ProcedureRules - Roles
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract Roles {
            // Returns the same list instance that is stored, so editing the result edits this
            // object's Roles.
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
                // Stores the value as given; nothing here checks it before the object is sent.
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
        /// ExtensionData
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Holds elements DataContractSerializer could not map to a member on read and writes
            // them out again on the next serialization. Replacing it with null loses them.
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
