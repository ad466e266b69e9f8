namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    
    /// <summary>
    /// Data contract that represents the entity <see cref="FenlalioReceiverDocumentUpdateDataContract"/> contract.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Namespace = "http://contracts.example/receiver/Documents")]
    public class FenlalioReceiverDocumentUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Skipped by binary serialization; keeps unknown members so a round trip through an older
        /// peer keeps them.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This update contract repeats every member of the create contract and adds VersionNumber;
        /// changing one without the other makes their XML differ.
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
        /// Size is Int64 and required; omitting it fails deserialization rather than meaning zero.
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
        /// The required flags must all be sent on update too, so a partial update cannot leave one
        /// out to keep its old value.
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
        /// An unset UploadedDateTime is sent as DateTime.MinValue, since required value types are
        /// always written.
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
        /// Optional strings here may be absent or null; an absent value and a null both reach the
        /// consumer as null.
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
        /// File is required in the XML yet may be nil as a reference type.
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
        /// Signatures is optional and carries nested signature changes as a create/update/delete
        /// list.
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
        /// Id is required; with an update it names the record to change, zero if the caller never
        /// sets it.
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
        /// VersionNumber is required and a 32-bit int; left unset it is sent as zero, not omitted.
        /// </summary>
        private System.Int32 _versionNumber;
        /// <summary>
        /// Get or Set the VersionNumber value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Int32 VersionNumber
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
        /// Initializes a new instance of the <see cref="FenlalioReceiverDocumentUpdateDataContract"/> class.
        /// </summary>
        public FenlalioReceiverDocumentUpdateDataContractGenerated() : 
                base()
        {
        }

    }

}
