/*
 * Carries the values a client sends to create an OpportunitiesDigest entity: an owner company
 * code, three counts and an Id, all of them required data-contract members. The empty subclass
 * OpportunitiesDigestCreateDataContract adds the wire name OpportunitiesDigestCreate. Warning 1591
 * stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) OpportunitiesDigestCreateDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private string _ownerCompanyCode;
        private int _numberOfInvites;
        private int _numberOfOpportunitiesWithAccess;
        private int _totalOpportunities;
        private long _id;

        /// <summary>
        /// Excluded from Serializable formatter serialization; extension data round-trips only
        /// through data-contract serialization.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required checks that the element is present, not what it contains; the setter accepts
        /// any string, including an empty one.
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
        /// The three counts are independent ints with no checks. For example, TotalOpportunities 3
        /// with NumberOfOpportunitiesWithAccess 5 is stored as given, and negative values are
        /// accepted.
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

        /// <summary>
        /// Required in the create shape too; an unset instance writes 0.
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
        /// Stores unrecognised elements on read and writes them back on write.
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
