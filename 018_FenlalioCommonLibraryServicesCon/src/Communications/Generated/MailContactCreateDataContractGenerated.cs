/*
 * Represents a mail contact to be created as a data contract, with each property over its own
 * field and no checks. EmailAddress and Id are required on read. The two nullable ids are
 * independent, and nothing here requires either or both to be set. ExtensionData keeps undeclared
 * elements for round-tripping.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for MailContactCreate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailContactCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Required means the element must appear when reading. The setter itself still accepts
        /// null, empty or malformed text.
        /// </summary>
        private string _emailAddress;
        private string _displayName;
        /// <summary>
        /// Required. It is sent as 0 when never assigned.
        /// </summary>
        private long _id;
        /// <summary>
        /// Optional and nullable. It can be set alongside MailMessageSenderId, because no rule
        /// links the two.
        /// </summary>
        private Nullable<long> _mailMessageReceiversId;
        private Nullable<long> _mailMessageSenderId;
        /// <summary>
        /// Excluded from field-based serialization, so such copies drop unknown elements.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// EmailAddress
        /// </summary>
        [DataMember(IsRequired = true)]
        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                _emailAddress = value;
            }
        }

        /// <summary>
        /// DisplayName
        /// </summary>
        [DataMember(IsRequired = false)]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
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
        /// MailMessageReceiversId
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> MailMessageReceiversId
        {
            get
            {
                return _mailMessageReceiversId;
            }
            set
            {
                _mailMessageReceiversId = value;
            }
        }

        /// <summary>
        /// MailMessageSenderId
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> MailMessageSenderId
        {
            get
            {
                return _mailMessageSenderId;
            }
            set
            {
                _mailMessageSenderId = value;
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
