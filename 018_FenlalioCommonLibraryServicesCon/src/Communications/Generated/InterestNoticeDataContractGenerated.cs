/*
 * Defines the full interest-notice record as a WCF data contract, with the same fourteen members,
 * types and requirement flags as InterestNoticeCreateDataContractGenerated. Every property is
 * plain field access with no checks. ProcedureProfileVersion and Id are the only required members,
 * so a message lacking either fails to deserialize, while any string member left out reads back as
 * null. With no Name on its DataContract attribute, the contract is published under the class name
 * itself.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InterestNoticeDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Optional; null when the element is absent.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _contractIdentifier;
        
        /// <summary>
        /// Backing field for PPI; optional like the other strings.
        /// </summary>
        private string _pPI;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// Required int; 0 when unset, but the element must be present.
        /// </summary>
        private int _procedureProfileVersion;
        
        private string _requestName;
        
        private string _requestDescription;
        
        private string _requestReference;
        
        /// <summary>
        /// Optional buyer codes; they are stored as given, with no cross-check.
        /// </summary>
        private string _buyerCompanyCode;
        
        private string _buyerResponsibleUserCode;
        
        /// <summary>
        /// Stored as given; no format check happens here.
        /// </summary>
        private string _messageBoxRequestAddress;
        
        private string _requestMarket;
        
        private string _contractNoticeUniqueName;
        
        /// <summary>
        /// Required long; 0 when unset.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Excluded from formatter serialization; filled through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Written in ordinal order: BuyerCompanyCode, BuyerResponsibleUserCode,
        /// ContractIdentifier, ContractNoticeUniqueName, Id, MessageBoxRequestAddress, PPI,
        /// ProcedureProfileName, ProcedureProfileVersion, then the four Request members and
        /// UniqueIdentifier. A required element out of this order is not matched, and
        /// deserialization fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContractIdentifier
        {
            get
            {
                return this._contractIdentifier;
            }
            set
            {
                this._contractIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        
        /// <summary>
        /// Required, so a sender must write it even when the version is 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ProcedureProfileVersion
        {
            get
            {
                return this._procedureProfileVersion;
            }
            set
            {
                this._procedureProfileVersion = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RequestName
        {
            get
            {
                return this._requestName;
            }
            set
            {
                this._requestName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BuyerCompanyCode
        {
            get
            {
                return this._buyerCompanyCode;
            }
            set
            {
                this._buyerCompanyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BuyerResponsibleUserCode
        {
            get
            {
                return this._buyerResponsibleUserCode;
            }
            set
            {
                this._buyerResponsibleUserCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string MessageBoxRequestAddress
        {
            get
            {
                return this._messageBoxRequestAddress;
            }
            set
            {
                this._messageBoxRequestAddress = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RequestMarket
        {
            get
            {
                return this._requestMarket;
            }
            set
            {
                this._requestMarket = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContractNoticeUniqueName
        {
            get
            {
                return this._contractNoticeUniqueName;
            }
            set
            {
                this._contractNoticeUniqueName = value;
            }
        }
        
        /// <summary>
        /// Required; missing it fails the whole deserialization, not just this member.
        /// </summary>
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
        
        /// <summary>
        /// Unrecognised elements of a received notice are kept here, so writing the object again
        /// does not drop them.
        /// </summary>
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
        
        /// <summary>
        /// Leaves all strings null and both numbers at 0.
        /// </summary>
        public InterestNoticeDataContractGenerated()
        : 
                base()
        {
        }
    }
}
