/*
 * Carries the values a client sends to update an OpportunitiesDigest entity; the empty subclass
 * OpportunitiesDigestUpdateDataContract adds the wire name OpportunitiesDigestUpdate. It has the
 * create shape's five members plus VersionNumber, all required, so an update payload must contain
 * every element. Warning 1591 stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) OpportunitiesDigestUpdateDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private string _ownerCompanyCode;
        private int _numberOfInvites;
        private int _numberOfOpportunitiesWithAccess;
        private int _totalOpportunities;
        private long _id;
        private int _versionNumber;

        /// <summary>
        /// Kept out of Serializable formatter serialization; extension data survives only
        /// data-contract round trips.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Presence is required but content is unchecked, so an empty owner code is stored as sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerCompanyCode {
            get {
                return this._ownerCompanyCode;
            }
            set {
                this._ownerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// The counts are unrelated ints. For example, NumberOfInvites -1, or a with-access count
        /// above TotalOpportunities, is stored without complaint.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfInvites {
            get {
                return this._numberOfInvites;
            }
            set {
                this._numberOfInvites = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfOpportunitiesWithAccess {
            get {
                return this._numberOfOpportunitiesWithAccess;
            }
            set {
                this._numberOfOpportunitiesWithAccess = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalOpportunities {
            get {
                return this._totalOpportunities;
            }
            set {
                this._totalOpportunities = value;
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
        /// Required int, written last in alphabetical member order after TotalOpportunities; an
        /// unset instance writes 0.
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
        /// Unknown elements from a read are held here and written back on write.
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
