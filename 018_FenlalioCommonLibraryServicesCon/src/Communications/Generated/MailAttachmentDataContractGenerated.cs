/*
 * Holds a mail attachment's state as a data contract, with the same members as the create
 * contract. Each property only reads or writes its backing field, with no validation. Id is the
 * only required member. The nullable TempFile and MailMessageAttachmentsId can be left unset, and
 * ExtensionData preserves undeclared incoming elements.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    /// <summary>
    /// Generated DataContract for MailAttachment
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    public class MailAttachmentDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Because no member sets Order, they are serialized alphabetically, from CompanyCode first
        /// to UserCode last, regardless of the order declared here.
        /// </summary>
        private string _name;
        private string _fileId;
        private string _ownerCode;
        private string _ownerType;
        /// <summary>
        /// Nullable, so unknown, true and false are all distinct. If the element is missing on
        /// read, the value remains null.
        /// </summary>
        private Nullable<bool> _tempFile;
        private string _userCode;
        private string _companyCode;
        /// <summary>
        /// Required. A message without Id throws on deserialization, while an unassigned object
        /// sends 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// Optional nullable link value. Null is sent as a nil element, and any long, including 0,
        /// is accepted.
        /// </summary>
        private Nullable<long> _mailMessageAttachmentsId;
        /// <summary>
        /// Not copied by field-based serialization, so the extension data is null after such a
        /// copy.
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
                // Assigns without checks: null or empty names are stored and sent unchanged.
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
