/*
 * Carries the values a client sends to create an OpportunitiesDigestItem entity: the managing
 * authority's code and name, a procedure type, three request strings, a location, publishing and
 * expiration dates, and an Id. All ten are required data-contract members, so a create payload
 * missing any element fails to deserialize. The empty subclass
 * OpportunitiesDigestItemCreateDataContract adds the wire name OpportunitiesDigestItemCreate.
 * Warning 1591 stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) OpportunitiesDigestItemCreateDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestItemCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private string _managingAuthorityCompanyCode;
        private string _managingAuthorityName;
        private string _procedureType;
        private string _requestUniqueIdentifier;
        private string _requestReference;
        private string _requestDescription;
        private string _fullLocation;
        private System.DateTime _publishingDate;
        private System.DateTime _expirationDate;
        private long _id;

        /// <summary>
        /// Excluded from Serializable formatter serialization, so unknown elements survive only
        /// data-contract round trips.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required checks that each element is present, not what it contains; the setters accept
        /// any string, including an empty one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ManagingAuthorityCompanyCode {
            get {
                return this._managingAuthorityCompanyCode;
            }
            set {
                this._managingAuthorityCompanyCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ManagingAuthorityName {
            get {
                return this._managingAuthorityName;
            }
            set {
                this._managingAuthorityName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureType {
            get {
                return this._procedureType;
            }
            set {
                this._procedureType = value;
            }
        }
        
        /// <summary>
        /// Stored as an unchecked string; this class does not enforce uniqueness.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestReference {
            get {
                return this._requestReference;
            }
            set {
                this._requestReference = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestDescription {
            get {
                return this._requestDescription;
            }
            set {
                this._requestDescription = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FullLocation {
            get {
                return this._fullLocation;
            }
            set {
                this._fullLocation = value;
            }
        }
        
        /// <summary>
        /// DateTime members serialize as xs:dateTime carrying their Kind: Utc gets a Z suffix,
        /// Local gets an offset, and Unspecified gets neither, so the receiver sees whatever Kind
        /// the caller set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime PublishingDate {
            get {
                return this._publishingDate;
            }
            set {
                this._publishingDate = value;
            }
        }
        
        /// <summary>
        /// No check ties ExpirationDate to PublishingDate; an expiration earlier than publishing is
        /// stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpirationDate {
            get {
                return this._expirationDate;
            }
            set {
                this._expirationDate = value;
            }
        }

        /// <summary>
        /// Required in the create shape as well; an unset instance writes 0. No member sets Order,
        /// so they go out alphabetically: ExpirationDate, FullLocation, Id,
        /// ManagingAuthorityCompanyCode, ManagingAuthorityName, ProcedureType, PublishingDate,
        /// RequestDescription, RequestReference, RequestUniqueIdentifier.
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
        /// Unknown elements from a read are kept here and written back on the next write.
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
