/*
 * Carries the values a client sends to update a NoticeCompany entity; the empty subclass
 * NoticeCompanyUpdateDataContract adds the wire name NoticeCompanyUpdate. It has the create
 * shape's members plus VersionNumber. Id and VersionNumber are both required, so every update
 * payload must include both. Setters store values unchecked. Warning 1591 stays off until the
 * class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) NoticeCompanyUpdateDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class NoticeCompanyUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private string _companyCode;
        private string _identifier;
        /// <summary>
        /// Nullable: leaving InterestScope out, or sending it as nil, yields null here.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestTypeDataContract? _interestScope;
        private string _languageCode;
        private bool _hasAccess;
        private long _id;
        private int _versionNumber;

        /// <summary>
        /// Kept out of Serializable formatter serialization, so extension data round-trips only
        /// through the data-contract serializer.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional: an omitted element leaves null. Members are written in alphabetical order, so
        /// VersionNumber comes last, after LanguageCode.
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
        /// Required: deserialization fails if HasAccess is missing, so a false value here was sent
        /// explicitly.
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
        /// Required int with no range check; any value, negatives included, is stored as received.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Unknown elements from a read are kept here and written back, so members added by a newer
        /// sender are not dropped.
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
