namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    
    /// <summary>
    /// Data contract that represents the entity <see cref="FenlalioReceiverDocumentCreateDataContract"/> contract.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Namespace = "http://contracts.example/receiver/Documents")]
    public class FenlalioReceiverDocumentCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Marked NonSerialized so binary serialization under the class's Serializable attribute
        /// skips unknown-member data kept by the data contract serializer.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Members with IsRequired = true must be present in incoming XML or deserialization fails;
        /// a null string still counts as present when written.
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
        /// Size is a 64-bit count, so files over 2 GB fit; a missing value is rejected rather than
        /// read as zero, since the member is required.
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
        /// The four flags are required value types; a sender that omits one fails deserialization
        /// instead of defaulting to false.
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
        /// UploadedDateTime is required and a value type, so an unset field goes out as
        /// DateTime.MinValue instead of being omitted.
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
        /// Country, CompanyCode, Username, Description and Signatures are optional and may be
        /// absent or null on arrival.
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
        /// File is required but a reference, so it must appear in the message, though it may still
        /// be written as nil.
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
        /// Signatures uses the create/update/delete list type for signatures, so nested changes
        /// travel with the document.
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
        /// Id is required even on a create contract; a new record is sent with whatever value the
        /// caller sets, zero if untouched.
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
        /// Initializes a new instance of the <see cref="FenlalioReceiverDocumentCreateDataContract"/> class.
        /// </summary>
        public FenlalioReceiverDocumentCreateDataContractGenerated() : 
                base()
        {
        }

    }

}
