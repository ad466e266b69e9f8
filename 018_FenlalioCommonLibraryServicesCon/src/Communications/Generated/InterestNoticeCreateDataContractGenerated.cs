/*
 * Defines the data for creating an interest notice as a WCF data contract: identifiers, procedure
 * profile name and version, request details, buyer codes, a message box address, market, contract
 * notice name and a numeric Id. InterestNoticeCreateDataContract renames the contract to
 * InterestNoticeCreate on the wire. InterestNoticeCUDListDataContract closes the generic
 * CUDListDataContract over InterestNoticeCreateDataContract and InterestNoticeUpdateDataContract.
 * Only ProcedureProfileVersion and Id are required; every string member is optional and reads back
 * as null when absent.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InterestNoticeCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Optional here, unlike UniqueIdentifier on InboxItemUpdateDataContractGenerated, which is
        /// required.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _contractIdentifier;
        
        /// <summary>
        /// Backing field for PPI; optional, null when the element is absent.
        /// </summary>
        private string _pPI;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// Required int: sent as 0 when unset, and a missing element makes deserialization fail.
        /// </summary>
        private int _procedureProfileVersion;
        
        private string _requestName;
        
        private string _requestDescription;
        
        private string _requestReference;
        
        /// <summary>
        /// BuyerCompanyCode and BuyerResponsibleUserCode are plain strings; nothing here checks
        /// that they match each other.
        /// </summary>
        private string _buyerCompanyCode;
        
        private string _buyerResponsibleUserCode;
        
        /// <summary>
        /// Optional string; nothing here checks its format.
        /// </summary>
        private string _messageBoxRequestAddress;
        
        private string _requestMarket;
        
        private string _contractNoticeUniqueName;
        
        /// <summary>
        /// Required long; a new notice with no Id assigned is sent with 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Excluded from formatter serialization; reached only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Ordinal ordering puts BuyerCompanyCode first and UniqueIdentifier last. PPI sorts before
        /// ProcedureProfileName because 'P' (0x50) is less than 'r' (0x72), ProcedureProfileName
        /// precedes ProcedureProfileVersion, and the Request members run Description, Market, Name,
        /// Reference.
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
        /// IsRequired=true: deserialization throws if this element is absent, though 0 is accepted.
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
        /// The second of the two required members; a message without it fails to deserialize.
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
        /// Holds any unrecognised elements of an incoming notice so they can be sent on again.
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
        public InterestNoticeCreateDataContractGenerated()
        : 
                base()
        {
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InterestNoticeCreate", Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InterestNoticeCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InterestNoticeCreateDataContractGenerated
    {
        
        /// <summary>
        /// Chains to the base class; the only difference is the contract name set on this class.
        /// </summary>
        public InterestNoticeCreateDataContract()
        : 
                base()
        {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InterestNoticeCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<InterestNoticeCreateDataContract, InterestNoticeUpdateDataContract>
    {
        
        /// <summary>
        /// Adds no members and chains to CUDListDataContract's parameterless constructor. Its
        /// DataContract attribute has no Name, so the closed generic is published under the class
        /// name InterestNoticeCUDListDataContract in the same XML namespace.
        /// </summary>
        public InterestNoticeCUDListDataContract()
        : 
                base()
        {
        }
    }
}
