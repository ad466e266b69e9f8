/*
 * Carries one entry to create in a digest: the managing authority's code and name, the procedure
 * type, the request's unique identifier, reference and description, a full location, the
 * publishing and expiration dates, and an Id. All ten members are required and serialized by
 * DataContractSerializer; the properties store values as given. The subclass sets the wire name
 * ResumeDigestItemCreate, and ResumeDigestItemCUDListDataContract places it, with the item update
 * contract, in the generic create/update list contract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// With no Order set, the wire order is ExpirationDate, FullLocation, Id,
    /// ManagingAuthorityCompanyCode, ManagingAuthorityName, ProcedureType, PublishingDate,
    /// RequestDescription, RequestReference, RequestUniqueIdentifier.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestItemCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// All seven strings are required only as elements; a null is written as nil and accepted,
        /// and empty strings are not rejected.
        /// </summary>
        private string _managingAuthorityCompanyCode;
        
        private string _managingAuthorityName;
        
        private string _procedureType;
        
        /// <summary>
        /// Kept as a string, so no identifier format is checked on read or write.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        private string _requestReference;
        
        private string _requestDescription;
        
        private string _fullLocation;
        
        /// <summary>
        /// A non-nullable DateTime: if never set it holds DateTime.MinValue and, being required, is
        /// still sent with that value.
        /// </summary>
        private System.DateTime _publishingDate;
        
        /// <summary>
        /// Nothing checks that ExpirationDate is later than PublishingDate; an expiration before
        /// publishing is carried unchanged.
        /// </summary>
        private System.DateTime _expirationDate;
        
        /// <summary>
        /// Required long, sent as 0 when unassigned.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Excluded from binary serialization; used by DataContractSerializer to keep unknown
        /// elements for a later write.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ManagingAuthorityCompanyCode
        {
            get
            {
                return this._managingAuthorityCompanyCode;
            }
            set
            {
                this._managingAuthorityCompanyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ManagingAuthorityName
        {
            get
            {
                return this._managingAuthorityName;
            }
            set
            {
                this._managingAuthorityName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureType
        {
            get
            {
                return this._procedureType;
            }
            set
            {
                this._procedureType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestReference
        {
            get
            {
                return this._requestReference;
            }
            set
            {
                this._requestReference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestDescription
        {
            get
            {
                return this._requestDescription;
            }
            set
            {
                this._requestDescription = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FullLocation
        {
            get
            {
                return this._fullLocation;
            }
            set
            {
                this._fullLocation = value;
            }
        }
        
        /// <summary>
        /// The written text depends on DateTimeKind: Utc values end in Z, Local values carry an
        /// offset, Unspecified values carry neither, and the kind is restored on read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime PublishingDate
        {
            get
            {
                return this._publishingDate;
            }
            set
            {
                this._publishingDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpirationDate
        {
            get
            {
                return this._expirationDate;
            }
            set
            {
                this._expirationDate = value;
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
    /// Adds no members; the Name sets the wire name ResumeDigestItemCreate.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ResumeDigestItemCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestItemCreateDataContract : ResumeDigestItemCreateDataContractGenerated
    {
    }
    
    /// <summary>
    /// Binds the generic create/update list to the item create and item update contracts; with no
    /// Name it is named after this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestItemCUDListDataContract : CUDListDataContract<ResumeDigestItemCreateDataContract, ResumeDigestItemUpdateDataContract>
    {
    }
}
