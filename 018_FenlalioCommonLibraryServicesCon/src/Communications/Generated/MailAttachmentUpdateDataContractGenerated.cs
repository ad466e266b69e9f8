/*
 * Describes an update to a mail attachment as a data contract. It has the create contract's
 * members plus a required VersionNumber, so Id and VersionNumber must both be present when
 * reading. Each property passes straight through to its own field. TempFile and
 * MailMessageAttachmentsId are nullable. ExtensionData keeps unknown elements for the next write.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for MailAttachmentUpdate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailAttachmentUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// With no Order set, members are written alphabetically, from CompanyCode to UserCode,
        /// then VersionNumber last. Field order here has no effect on the message.
        /// </summary>
        private string _name;
        private string _fileId;
        private string _ownerCode;
        private string _ownerType;
        /// <summary>
        /// Nullable bool. Null, false and true are three separate values, and null is emitted as a
        /// nil element.
        /// </summary>
        private Nullable<bool> _tempFile;
        private string _userCode;
        private string _companyCode;
        /// <summary>
        /// Required. It is written as 0 when unassigned, and its absence on read raises a
        /// SerializationException.
        /// </summary>
        private long _id;
        /// <summary>
        /// Optional. It stays null when the element is missing or nil.
        /// </summary>
        private Nullable<long> _mailMessageAttachmentsId;
        /// <summary>
        /// Required, so an update lacking it cannot be deserialized. The setter accepts any int
        /// without range checks.
        /// </summary>
        private int _versionNumber;
        /// <summary>
        /// Skipped by [Serializable] field copying, so data kept here exists only between
        /// DataContractSerializer reads and writes.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// Name
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // No validation: null or empty names pass through as assigned.
                _name = value;
            }
        }

        /// <summary>
        /// FileId
        /// </summary>
        [DataMember(IsRequired = false)]
        public string FileId
        {
            get
            {
                return _fileId;
            }
            set
            {
                _fileId = value;
            }
        }

        /// <summary>
        /// OwnerCode
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OwnerCode
        {
            get
            {
                return _ownerCode;
            }
            set
            {
                _ownerCode = value;
            }
        }

        /// <summary>
        /// OwnerType
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OwnerType
        {
            get
            {
                return _ownerType;
            }
            set
            {
                _ownerType = value;
            }
        }

        /// <summary>
        /// TempFile
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<bool> TempFile
        {
            get
            {
                return _tempFile;
            }
            set
            {
                _tempFile = value;
            }
        }

        /// <summary>
        /// UserCode
        /// </summary>
        [DataMember(IsRequired = false)]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }

        /// <summary>
        /// CompanyCode
        /// </summary>
        [DataMember(IsRequired = false)]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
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
        /// MailMessageAttachmentsId
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> MailMessageAttachmentsId
        {
            get
            {
                return _mailMessageAttachmentsId;
            }
            set
            {
                _mailMessageAttachmentsId = value;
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
