/*
 * Holds the readable state of an invitation notice as a data contract, with each [DataMember]
 * property mapped one-to-one onto a private field and no logic in between. It declares the same
 * members as the create contract and has no VersionNumber. Only ProcedureProfileVersion and Id
 * must be present when reading, and ExtensionData keeps any undeclared elements for
 * round-tripping.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for InvitationNotice
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class InvitationNoticeDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Members are serialized in alphabetical order because none sets Order. For example,
        /// ExtraInfo precedes Id and UniqueIdentifier comes last, whatever order the fields have
        /// here.
        /// </summary>
        private string _uniqueIdentifier;
        private string _contractIdentifier;
        private string _pPI;
        private string _procedureProfileName;
        /// <summary>
        /// Required. A message missing it fails to deserialize rather than giving 0, though an
        /// explicit 0 is accepted.
        /// </summary>
        private int _procedureProfileVersion;
        private string _notificationMessage;
        private string _extraInfo;
        /// <summary>
        /// Required. It starts at 0 on a new object and is emitted even then.
        /// </summary>
        private long _id;
        /// <summary>
        /// Excluded from field-based serialization. Only DataContractSerializer fills and reads the
        /// backing field, so copies made through [Serializable] lose it.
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
                // Stores the value as is. Null, empty or very long messages are neither rejected
                // nor altered.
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
