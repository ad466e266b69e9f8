/*
 * Carries an OpportunitiesDigest entity as a data contract; the empty subclass
 * OpportunitiesDigestDataContract adds the wire name OpportunitiesDigest. Its members mirror the
 * create shape one for one, but the classes share no code, so a change must be made in both.
 * Warning 1591 stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) OpportunitiesDigestDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OpportunitiesDigestDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private string _ownerCompanyCode;
        private int _numberOfInvites;
        private int _numberOfOpportunitiesWithAccess;
        private int _totalOpportunities;
        private long _id;

        /// <summary>
        /// Not part of Serializable formatter serialization; only the data-contract serializer
        /// carries extension data.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Every member here is required, so a payload missing any of them fails to deserialize. No
        /// member sets Order, so they are written alphabetically: Id, NumberOfInvites,
        /// NumberOfOpportunitiesWithAccess, OwnerCompanyCode, TotalOpportunities.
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
        /// Counts are stored as received; nothing ties them to each other or keeps them
        /// non-negative.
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
        /// Unknown elements from a read are held here and written back, so newer members survive a
        /// pass through this type.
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
