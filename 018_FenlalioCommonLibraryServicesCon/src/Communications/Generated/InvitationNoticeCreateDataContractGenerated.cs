/*
 * Holds the fields of an invitation notice to be created, both as data members for
 * DataContractSerializer and as [Serializable] fields for field-based serializers. Each property
 * only reads or writes its own backing field. Unlike the update contract for the same notice, it
 * has no VersionNumber. ProcedureProfileVersion and Id are the only required members, and
 * ExtensionData carries unknown incoming elements back out on the next write.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for InvitationNoticeCreate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InvitationNoticeCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// With no Order on any member, elements are written alphabetically: ContractIdentifier,
        /// ExtraInfo, Id, NotificationMessage, PPI, ProcedureProfileName, ProcedureProfileVersion,
        /// UniqueIdentifier. Declaration order here does not matter.
        /// </summary>
        private string _uniqueIdentifier;
        private string _contractIdentifier;
        private string _pPI;
        private string _procedureProfileName;
        /// <summary>
        /// Required. Reading a message that lacks this element throws a SerializationException
        /// instead of leaving 0.
        /// </summary>
        private int _procedureProfileVersion;
        private string _notificationMessage;
        private string _extraInfo;
        /// <summary>
        /// Required. If never assigned it is sent as 0, since default values are still emitted.
        /// </summary>
        private long _id;
        /// <summary>
        /// Kept out of [Serializable] field copying, so a binary-style copy loses any unknown
        /// elements collected on read.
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
                // No validation: null, empty or any other string is kept as given and sent
                // unchanged.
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
