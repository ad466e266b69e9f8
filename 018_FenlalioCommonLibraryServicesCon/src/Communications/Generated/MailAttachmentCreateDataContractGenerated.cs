/*
 * Describes a mail attachment to be created as a data contract, with one private field behind each
 * [DataMember] property and no logic in the accessors. Id is the only required member. TempFile
 * and MailMessageAttachmentsId are nullable, so a missing value stays distinct from false or 0.
 * ExtensionData holds undeclared elements so they survive a read followed by a write.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for MailAttachmentCreate
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailAttachmentCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// No Order is given, so members are written alphabetically: CompanyCode, FileId, Id,
        /// MailMessageAttachmentsId, Name, OwnerCode, OwnerType, TempFile, UserCode.
        /// </summary>
        private string _name;
        private string _fileId;
        private string _ownerCode;
        private string _ownerType;
        /// <summary>
        /// Three states: null, true or false. An absent element leaves it null when reading, and a
        /// null value is written as a nil element, not dropped.
        /// </summary>
        private Nullable<bool> _tempFile;
        private string _userCode;
        private string _companyCode;
        /// <summary>
        /// The only required member. It is sent as 0 if never assigned, and a message without it
        /// fails to deserialize.
        /// </summary>
        private long _id;
        /// <summary>
        /// Optional. Null means no value, not 0, and it is emitted as a nil element when unset.
        /// </summary>
        private Nullable<long> _mailMessageAttachmentsId;
        /// <summary>
        /// Excluded from [Serializable] field copying, so unknown elements collected on read are
        /// lost in such a copy.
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
                // Stores any string as given. No check for null, empty or file-name format is
                // made.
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
