/*
 * Carries a NoticeCompany entity as a data contract for the DataContractSerializer; the empty
 * subclass NoticeCompanyDataContract adds the wire name NoticeCompany. Its members match
 * NoticeCompanyCreateDataContractGenerated one for one, but the two classes share no code, so a
 * member change must be made in each. Warning 1591 stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) NoticeCompanyDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class NoticeCompanyDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private string _companyCode;
        private string _identifier;
        /// <summary>
        /// Nullable value type: null means the InterestScope element was absent or nil.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestTypeDataContract? _interestScope;
        private string _languageCode;
        private bool _hasAccess;
        private long _id;

        /// <summary>
        /// Excluded from Serializable formatter serialization; unknown elements persist only
        /// through data-contract serialization.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Optional strings stay null when their element is missing. No member sets Order, so the
        /// serializer orders them alphabetically rather than as declared.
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
        /// Required members: a payload without HasAccess or Id fails to deserialize. Both are value
        /// types, so a constructed but unset instance still writes false and 0.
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
        /// Holds unrecognised elements from a read so that they are written back on the next write.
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
