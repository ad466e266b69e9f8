/*
 * Carries the counters used to create a digest for one owner company, read and written by
 * DataContractSerializer. The base class holds an owner code, six int counters and an Id, all
 * required, behind get/set properties that store any value. The subclass sets the wire name
 * ResumeDigestCreate, and ResumeDigestCUDListDataContract plugs that contract, with the update
 * contract, into the generic create/update list contract. Nothing here checks the counters, so
 * TotalOpportunities is not tied to the other counts and negative values pass through.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Members have no Order, so the wire order is Id, NumberOfAwards, NumberOfInvites,
    /// NumberOfOpportunitiesAllMarkets, NumberOfOpportunitiesWithAccess,
    /// NumberOfProposalsInEdition, OwnerCompanyCode, TotalOpportunities.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Required but only for presence: a null code is sent as a nil element and accepted on
        /// read.
        /// </summary>
        private string _ownerCompanyCode;
        
        /// <summary>
        /// Every counter is a required non-nullable int, so each is always written; an unset
        /// counter goes out as 0, indistinguishable from a real zero.
        /// </summary>
        private int _numberOfInvites;
        
        private int _numberOfOpportunitiesWithAccess;
        
        private int _numberOfOpportunitiesAllMarkets;
        
        private int _numberOfAwards;
        
        private int _numberOfProposalsInEdition;
        
        /// <summary>
        /// Stored as its own value, not computed from the two opportunity counts; a sender could
        /// set 10 here with 3 and 4 in those fields and it would be carried unchanged.
        /// </summary>
        private int _totalOpportunities;
        
        /// <summary>
        /// Required even on create, so the element must be present; an unset Id is sent as 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Skipped by [Serializable] binary serialization; DataContractSerializer fills it with
        /// unknown elements so they can be written back.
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
    /// Adds no members; the Name makes the wire name ResumeDigestCreate.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ResumeDigestCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestCreateDataContract : ResumeDigestCreateDataContractGenerated
    {
    }
    
    /// <summary>
    /// Fixes the generic list to this create contract and the update contract; having no Name, it
    /// is named after this non-generic class rather than after the generic base with its type
    /// arguments.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestCUDListDataContract : CUDListDataContract<ResumeDigestCreateDataContract, ResumeDigestUpdateDataContract>
    {
    }
}
