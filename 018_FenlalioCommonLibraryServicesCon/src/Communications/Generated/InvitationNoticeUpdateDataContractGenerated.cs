/*
 * Represents an invitation notice update as a data contract. It has the members of the create
 * contract plus a required VersionNumber, so an update message must carry it alongside
 * ProcedureProfileVersion and Id. Every property simply stores or returns its backing field.
 * ExtensionData preserves undeclared elements between a read and the next write.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for InvitationNoticeUpdate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InvitationNoticeUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// No Order is set, so members go out alphabetically: ContractIdentifier through
        /// UniqueIdentifier, then VersionNumber last. Rearranging these declarations does not
        /// change the message.
        /// </summary>
        private string _uniqueIdentifier;
        private string _contractIdentifier;
        private string _pPI;
        private string _procedureProfileName;
        /// <summary>
        /// Required. An absent element causes a SerializationException on read, instead of the
        /// value 0.
        /// </summary>
        private int _procedureProfileVersion;
        private string _notificationMessage;
        private string _extraInfo;
        /// <summary>
        /// Required. Zero is a legal value and is still written when unassigned.
        /// </summary>
        private long _id;
        /// <summary>
        /// Required, so a message without VersionNumber cannot be deserialized into this type. The
        /// setter accepts any int, including 0 and negative values.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Left out of [Serializable] field copying, so a field-based copy arrives with null
        /// extension data.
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
        /// NotificationMessage
        /// </summary>
        [DataMember(IsRequired = false)]
        public string NotificationMessage
        {
            get
            {
                return _notificationMessage;
            }
            set
            {
                // No check on null or empty text: whatever is assigned is stored and sent.
                _notificationMessage = value;
            }
        }

        /// <summary>
        /// ExtraInfo
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ExtraInfo
        {
            get
            {
                return _extraInfo;
            }
            set
            {
                _extraInfo = value;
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
