/*
 * Carries one stored digest entry: managing authority code and name, procedure type, the request's
 * unique identifier, reference and description, a full location, the publishing and expiration
 * dates, and an Id. The ten members match the item create contract in name, type and requiredness,
 * but the subclass publishes them as ResumeDigestItem, so the two contracts are distinct on the
 * wire and change separately. Each property stores and returns its field without checks, and
 * DataContractSerializer requires every element to be present on read.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Members have no Order, so they travel alphabetically, starting with ExpirationDate and
    /// FullLocation and ending with the three Request members.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestItemDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Required only for presence: a nil element gives null, and no length or content is
        /// checked.
        /// </summary>
        private string _managingAuthorityCompanyCode;
        
        private string _managingAuthorityName;
        
        private string _procedureType;
        
        private string _requestUniqueIdentifier;
        
        private string _requestReference;
        
        private string _requestDescription;
        
        private string _fullLocation;
        
        /// <summary>
        /// A non-nullable DateTime, so an unset date is DateTime.MinValue and still goes out
        /// because the member is required.
        /// </summary>
        private System.DateTime _publishingDate;
        
        /// <summary>
        /// No ordering against PublishingDate is enforced; both dates are stored exactly as set.
        /// </summary>
        private System.DateTime _expirationDate;
        
        /// <summary>
        /// Required long; 0 when the entry's Id was never assigned.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Skipped by binary serialization; holds unknown XML elements between a read and a write.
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
        
        /// <summary>
        /// As with PublishingDate, the DateTimeKind decides whether the text ends in Z, carries an
        /// offset or has neither, and is restored on read.
        /// </summary>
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
    /// Only gives the contract the wire name ResumeDigestItem; all members are inherited.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ResumeDigestItem", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class ResumeDigestItemDataContract : ResumeDigestItemDataContractGenerated
    {
    }
}
