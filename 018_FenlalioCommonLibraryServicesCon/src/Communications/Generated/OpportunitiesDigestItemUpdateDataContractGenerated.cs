/*
 * Carries the values a client sends to update an OpportunitiesDigestItem entity; the empty
 * subclass OpportunitiesDigestItemUpdateDataContract adds the wire name
 * OpportunitiesDigestItemUpdate. It holds the create shape's ten members plus VersionNumber. All
 * eleven are required, so an update payload must restate every field, not only the changed ones.
 * Setters store values unchecked. Warning 1591 stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) OpportunitiesDigestItemUpdateDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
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
        private int _versionNumber;

        /// <summary>
        /// Excluded from Serializable formatter serialization; unknown elements round-trip only
        /// through data-contract serialization.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The presence of each string element is enforced on read but its content is not, so an
        /// empty string is stored as sent.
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
        /// Held as a plain string; this class does not enforce uniqueness.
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
        /// Both dates serialize as xs:dateTime carrying their Kind: a Z for Utc, an offset for
        /// Local, and no zone for Unspecified. Nothing checks that ExpirationDate is not before
        /// PublishingDate.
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
        /// Required. Id and VersionNumber are both value types, so an unset instance writes 0 for
        /// each rather than omitting them.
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
        /// No Order is set, so this member is written last alphabetically, after
        /// RequestUniqueIdentifier. Any int, negatives included, is stored as received.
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
        /// Unknown elements from a read are stored here and written back, so members from a newer
        /// sender are not lost.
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
