namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    
    /// <summary>
    /// Data contract that represents the entity <see cref="FenlalioReceiverDocumentDataContract"/> contract.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Namespace = "http://contracts.example/receiver/Documents")]
    public class FenlalioReceiverDocumentDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Excluded from binary serialization; holds members unknown to this contract for
        /// round-tripping through the data contract serializer.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required members must appear in the XML or deserialization throws; a null reference is
        /// still written as a present nil element.
        /// </summary>
        private System.String _fileId;
        /// <summary>
        /// Get or Set the FileId value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.String FileId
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

        private System.String _name;
        /// <summary>
        /// Get or Set the Name value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.String Name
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

        private System.String _description;
        /// <summary>
        /// Get or Set the Description value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.String Description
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

        private System.String _type;
        /// <summary>
        /// Get or Set the Type value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.String Type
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

        private System.String _keyLocation;
        /// <summary>
        /// Get or Set the KeyLocation value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.String KeyLocation
        {
            get
            {
                return _keyLocation;
            }
            set
            {
                _keyLocation = value;
            }
        }

        /// <summary>
        /// Size is Int64, so files beyond 2 GB are representable; being required, an omitted value
        /// is an error, not zero.
        /// </summary>
        private System.Int64 _size;
        /// <summary>
        /// Get or Set the Size value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Int64 Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
            }
        }

        /// <summary>
        /// The required boolean flags fail deserialization when missing instead of falling back to
        /// false.
        /// </summary>
        private System.Boolean _isSigned;
        /// <summary>
        /// Get or Set the IsSigned value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Boolean IsSigned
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

        private System.Boolean _isEncrypted;
        /// <summary>
        /// Get or Set the IsEncrypted value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Boolean IsEncrypted
        {
            get
            {
                return _isEncrypted;
            }
            set
            {
                _isEncrypted = value;
            }
        }

        private System.Boolean _isQuestionnaire;
        /// <summary>
        /// Get or Set the IsQuestionnaire value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Boolean IsQuestionnaire
        {
            get
            {
                return _isQuestionnaire;
            }
            set
            {
                _isQuestionnaire = value;
            }
        }

        private System.Boolean _isCompressed;
        /// <summary>
        /// Get or Set the IsCompressed value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Boolean IsCompressed
        {
            get
            {
                return _isCompressed;
            }
            set
            {
                _isCompressed = value;
            }
        }

        /// <summary>
        /// A never-set UploadedDateTime serializes as DateTime.MinValue, since a required value
        /// type is always written.
        /// </summary>
        private System.DateTime _uploadedDateTime;
        /// <summary>
        /// Get or Set the UploadedDateTime value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.DateTime UploadedDateTime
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

        /// <summary>
        /// The optional string members may be missing or null; consumers must handle both.
        /// </summary>
        private System.String _country;
        /// <summary>
        /// Get or Set the Country value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.String Country
        {
            get
            {
                return _country;
            }
            set
            {
                _country = value;
            }
        }

        private System.String _companyCode;
        /// <summary>
        /// Get or Set the CompanyCode value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.String CompanyCode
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

        private System.String _username;
        /// <summary>
        /// Get or Set the Username value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.String Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }

        /// <summary>
        /// File must be present in the message but can be nil, because it is a reference type.
        /// </summary>
        private FileReceiverDataContract _file;
        /// <summary>
        /// Get or Set the File value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public FileReceiverDataContract File
        {
            get
            {
                return _file;
            }
            set
            {
                _file = value;
            }
        }

        /// <summary>
        /// Signatures is optional and carries nested create, update and delete lists for
        /// signatures.
        /// </summary>
        private FenlalioReceiverSignatureCUDListDataContract _signatures;
        /// <summary>
        /// Get or Set the Signatures value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public FenlalioReceiverSignatureCUDListDataContract Signatures
        {
            get
            {
                return _signatures;
            }
            set
            {
                _signatures = value;
            }
        }

        /// <summary>
        /// Id is required, so a document read from this contract always carries one, zero when
        /// never assigned.
        /// </summary>
        private System.Int64 _id;
        /// <summary>
        /// Get or Set the Id value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Int64 Id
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
		/// Get or Set the extension data field.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioReceiverDocumentDataContract"/> class.
        /// </summary>
        public FenlalioReceiverDocumentDataContractGenerated() : 
                base()
        {
        }

    }

}
