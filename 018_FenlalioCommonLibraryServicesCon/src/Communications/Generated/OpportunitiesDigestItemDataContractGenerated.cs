/*
 * Carries an OpportunitiesDigestItem entity as a data contract; the empty subclass
 * OpportunitiesDigestItemDataContract adds the wire name OpportunitiesDigestItem. Its ten members
 * match OpportunitiesDigestItemCreateDataContractGenerated one for one, but the classes share no
 * code, so a member change must be repeated in each. Every member is required on read, and the
 * setters store values without checks. Warning 1591 stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) OpportunitiesDigestItemDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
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
        /// Not serialized by Serializable formatters; only the data-contract serializer carries
        /// extension data.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required means the element must appear in the payload; the value itself is not
        /// inspected, so empty strings pass.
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
        /// Plain string; no uniqueness or format is enforced here.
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
        /// Written as xs:dateTime with the value's Kind: a Utc value gets a Z, a Local value its
        /// offset, and an Unspecified value no zone. A constructed but unset date writes
        /// DateTime.MinValue.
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
        /// Independent of PublishingDate; an expiration earlier than publishing is accepted.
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
        /// Required and a value type, so an unset instance writes 0. No member sets Order, so
        /// members go on the wire alphabetically, starting with ExpirationDate, FullLocation and
        /// Id.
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
        /// Holds unrecognised elements from a read so they are written back unchanged.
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
