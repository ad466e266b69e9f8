/*
 * Carries a stored digest for one owner company: the owner code, six int counters and an Id, all
 * required and serialized by DataContractSerializer. The members, their types and their
 * requiredness are the same as in the create contract, but the contract names differ (ResumeDigest
 * here), so the two stay separate on the wire and a change here does not reach the create
 * contract. Each property just stores and returns its field, and the subclass adds only the wire
 * name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// With no Order set, members go out alphabetically, from Id through the NumberOf counters to
    /// OwnerCompanyCode and TotalOpportunities.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// A required string: a missing element makes deserialization throw, but a nil element
        /// gives null without error.
        /// </summary>
        private string _ownerCompanyCode;
        
        /// <summary>
        /// Counters are plain ints with no range check; the defaults of 0 are written when unset,
        /// since required members cannot be omitted.
        /// </summary>
        private int _numberOfInvites;
        
        private int _numberOfOpportunitiesWithAccess;
        
        private int _numberOfOpportunitiesAllMarkets;
        
        private int _numberOfAwards;
        
        private int _numberOfProposalsInEdition;
        
        /// <summary>
        /// Not derived from the other counters; whatever the sender set is returned.
        /// </summary>
        private int _totalOpportunities;
        
        /// <summary>
        /// Required long; 0 when never assigned.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Not part of binary serialization; holds elements unknown to this contract between an XML
        /// read and a later write.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerCompanyCode
        {
            get
            {
                return this._ownerCompanyCode;
            }
            set
            {
                this._ownerCompanyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfInvites
        {
            get
            {
                return this._numberOfInvites;
            }
            set
            {
                this._numberOfInvites = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfOpportunitiesWithAccess
        {
            get
            {
                return this._numberOfOpportunitiesWithAccess;
            }
            set
            {
                this._numberOfOpportunitiesWithAccess = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfOpportunitiesAllMarkets
        {
            get
            {
                return this._numberOfOpportunitiesAllMarkets;
            }
            set
            {
                this._numberOfOpportunitiesAllMarkets = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfAwards
        {
            get
            {
                return this._numberOfAwards;
            }
            set
            {
                this._numberOfAwards = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfProposalsInEdition
        {
            get
            {
                return this._numberOfProposalsInEdition;
            }
            set
            {
                this._numberOfProposalsInEdition = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalOpportunities
        {
            get
            {
                return this._totalOpportunities;
            }
            set
            {
                this._totalOpportunities = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
    
    
    /// <summary>
    /// Only renames the contract to ResumeDigest; every member comes from the base class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ResumeDigest", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestDataContract : ResumeDigestDataContractGenerated
    {
    }
}
