/*
 * Describes one document row returned by an indexed search: id, file and name fields, uploader
 * code, upload time, signature state and count, image and type strings, and a classification code
 * with its description. It extends EntityDataContract, and
 * DocumentIndexedSearchResponseMessageGenerated returns these rows in a CustomListDataContract.
 * All twelve members are required, so a reply missing any one of them fails to deserialize.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public partial class DocumentIndexedSearchQueryResultSetDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
        /// <summary>
        /// Value-type fields start at their defaults (0, false, DateTime.MinValue) and, because
        /// they are required, they are always written. An Id that was never set is sent as 0, not
        /// left out.
        /// </summary>
        private long _id;
        
        private string _description;
        
        private string _fileId;
        
        private string _name;
        
        private string _userCode;
        
        /// <summary>
        /// This is a plain DateTime, not nullable, so every row carries an upload time. The
        /// DateTimeKind of the assigned value decides whether DataContractSerializer writes it with
        /// a UTC marker, a local offset or no offset.
        /// </summary>
        private DateTime _uploadedDateTime;
        
        /// <summary>
        /// IsSigned and CountSignature are set independently. Nothing here ties them together, so
        /// for example true with a count of 0 is accepted.
        /// </summary>
        private bool _isSigned;

        private int _countSignature;
        
        private string _imageType;
        
        private string _type;

        private string _docClassificationUI;

        private string _docClassificationDesc;
        
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A required string member still accepts null; the serializer writes it as a nil element,
        /// which satisfies IsRequired when read.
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

        [DataMember(IsRequired = true)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        [DataMember(IsRequired = true)]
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

        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [DataMember(IsRequired = true)]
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

        [DataMember(IsRequired = true)]
        public DateTime UploadedDateTime
        {
            get
            {
                return _uploadedDateTime;
            }
            set
            {
                _uploadedDateTime = value;
            }
        }

        [DataMember(IsRequired = true)]
        public bool IsSigned
        {
            get
            {
                return _isSigned;
            }
            set
            {
                _isSigned = value;
            }
        }

        [DataMember(IsRequired = true)]
        public int CountSignature
        {
            get
            {
                return this._countSignature;
            }
            set
            {
                this._countSignature = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string ImageType
        {
            get
            {
                return _imageType;
            }
            set
            {
                _imageType = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// The classification code and its description travel as two separate strings, and this
        /// class does no lookup between them.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DocClassificationUI
        {
            get
            {
                return this._docClassificationUI;
            }
            set
            {
                this._docClassificationUI = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string DocClassificationDesc
        {
            get
            {
                return this._docClassificationDesc;
            }
            set
            {
                this._docClassificationDesc = value;
            }
        }
        
        /// <summary>
        /// This property is not a DataMember. DataContractSerializer fills it with unrecognised
        /// elements on read and writes them back on write, so fields added by a newer sender are
        /// kept.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
    }
}
