/*
 * Carries the fields of an interest notice update as a data contract: DataContractSerializer reads
 * and writes each [DataMember] property, and [Serializable] field-based serializers copy the
 * private fields directly. Every property is a plain get/set pair over its own backing field, with
 * no checks, so values pass through unchanged in both directions. ProcedureProfileVersion, Id and
 * VersionNumber are the required members, and the strings are optional. ExtensionData keeps
 * incoming elements the class does not declare, so they are written back out on the next
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for InterestNoticeUpdate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InterestNoticeUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// No DataMember sets Order, so the serializer writes this class's members in alphabetical
        /// order after any base-class members, not in the order declared here. For example,
        /// ContractIdentifier comes before Id, and VersionNumber is written last. Reordering these
        /// fields therefore leaves the wire format unchanged.
        /// </summary>
        private string _uniqueIdentifier;
        private string _contractIdentifier;
        private string _pPI;
        private string _procedureProfileName;
        /// <summary>
        /// Backs a required member. When reading, a message without this element raises a
        /// SerializationException instead of defaulting to 0, while an element holding 0 is
        /// accepted.
        /// </summary>
        private int _procedureProfileVersion;
        private string _requestName;
        private string _requestDescription;
        private string _requestReference;
        private string _buyerCompanyCode;
        private string _buyerResponsibleUserCode;
        private string _messageBoxRequestAddress;
        private string _requestMarket;
        private string _contractNoticeUniqueName;
        /// <summary>
        /// Required. An object built with new and never assigned sends Id 0, because the default
        /// value is still emitted.
        /// </summary>
        private long _id;
        /// <summary>
        /// Required like Id, so an update message lacking this element fails to deserialize rather
        /// than arriving with 0.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// [NonSerialized] leaves the extension data out of field-based serialization. After such a
        /// copy the property is null, and any unknown elements read earlier are lost.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// UniqueIdentifier
        /// </summary>
        [DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            // Getters and setters do no trimming, validation or null checks. A null string is
            // stored and later written as a nil element.
            get
            {
                return _uniqueIdentifier;
            }
            set
            {
                _uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// ContractIdentifier
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ContractIdentifier
        {
            get
            {
                return _contractIdentifier;
            }
            set
            {
                _contractIdentifier = value;
            }
        }

        /// <summary>
        /// PPI
        /// </summary>
        [DataMember(IsRequired = false)]
        public string PPI
        {
            get
            {
                return _pPI;
            }
            set
            {
                _pPI = value;
            }
        }

        /// <summary>
        /// ProcedureProfileName
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            set
            {
                _procedureProfileName = value;
            }
        }

        /// <summary>
        /// ProcedureProfileVersion
        /// </summary>
        [DataMember(IsRequired = true)]
        public int ProcedureProfileVersion
        {
            get
            {
                return _procedureProfileVersion;
            }
            set
            {
                _procedureProfileVersion = value;
            }
        }

        /// <summary>
        /// RequestName
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RequestName
        {
            get
            {
                return _requestName;
            }
            set
            {
                _requestName = value;
            }
        }

        /// <summary>
        /// RequestDescription
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RequestDescription
        {
            get
            {
                return _requestDescription;
            }
            set
            {
                _requestDescription = value;
            }
        }

        /// <summary>
        /// RequestReference
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RequestReference
        {
            get
            {
                return _requestReference;
            }
            set
            {
                _requestReference = value;
            }
        }

        /// <summary>
        /// BuyerCompanyCode
        /// </summary>
        [DataMember(IsRequired = false)]
        public string BuyerCompanyCode
        {
            get
            {
                return _buyerCompanyCode;
            }
            set
            {
                _buyerCompanyCode = value;
            }
        }

        /// <summary>
        /// BuyerResponsibleUserCode
        /// </summary>
        [DataMember(IsRequired = false)]
        public string BuyerResponsibleUserCode
        {
            get
            {
                return _buyerResponsibleUserCode;
            }
            set
            {
                _buyerResponsibleUserCode = value;
            }
        }

        /// <summary>
        /// MessageBoxRequestAddress
        /// </summary>
        [DataMember(IsRequired = false)]
        public string MessageBoxRequestAddress
        {
            get
            {
                return _messageBoxRequestAddress;
            }
            set
            {
                _messageBoxRequestAddress = value;
            }
        }

        /// <summary>
        /// RequestMarket
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RequestMarket
        {
            get
            {
                return _requestMarket;
            }
            set
            {
                _requestMarket = value;
            }
        }

        /// <summary>
        /// ContractNoticeUniqueName
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ContractNoticeUniqueName
        {
            get
            {
                return _contractNoticeUniqueName;
            }
            set
            {
                _contractNoticeUniqueName = value;
            }
        }

        /// <summary>
        /// Id
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// VersionNumber
        /// </summary>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// IExtensibleDataObject.ExtensionData Property.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Returns what DataContractSerializer stored while reading. For an object created
                // in code it is null, and then no extra elements are written.
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
