/*
 * Holds a mail contact's state as a data contract, with the same members as the create contract
 * and plain pass-through accessors. EmailAddress and Id must be present when reading.
 * MailMessageReceiversId and MailMessageSenderId are optional nullable values that may be set
 * independently. ExtensionData preserves elements the class does not declare.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for MailContact
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailContactDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Required only in the sense that the element must be present on read. No format or
        /// emptiness check is made here.
        /// </summary>
        private string _emailAddress;
        private string _displayName;
        /// <summary>
        /// Required. Zero is accepted and is emitted when unassigned.
        /// </summary>
        private long _id;
        private Nullable<long> _mailMessageReceiversId;
        /// <summary>
        /// Null when the element is missing or nil. Any long is stored, and no check against
        /// MailMessageReceiversId is made.
        /// </summary>
        private Nullable<long> _mailMessageSenderId;
        /// <summary>
        /// Not part of [Serializable] field copying, so the extension data is null after such a
        /// copy.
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
