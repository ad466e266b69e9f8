namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Core;

    
    /// <summary>
    /// Class that represents the message contract for <see cref="InitDocumentUploaderModelResponseMessage"/>message.
    /// </summary>
    [MessageContract]
    public class InitDocumentUploaderModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Every body member of this response is a nullable reference or a nullable int except the
        /// base contract's own members, so a caller must treat any field as possibly absent;
        /// nothing here fills defaults.
        /// </summary>
        private System.String _proposalModelKey;
        /// <summary>
        /// Get or Set the ProposalModelKey value.
        /// </summary>
        [MessageBodyMember]
        public System.String ProposalModelKey
        {
            get
            {
                return _proposalModelKey;
            }
            set
            {
                _proposalModelKey = value;
            }
        }

        /// <summary>
        /// The list of roles travels as the service library's custom list type, so its element
        /// order and emptiness are whatever the service put in; null and an empty list are distinct
        /// on the wire.
        /// </summary>
        private CustomListDataContract<DocumentRoleDataContract> _allDocumentsRole;
        /// <summary>
        /// Get or Set the AllDocumentsRole value.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DocumentRoleDataContract> AllDocumentsRole
        {
            get
            {
                return _allDocumentsRole;
            }
            set
            {
                _allDocumentsRole = value;
            }
        }

        private System.String _documentInfo;
        /// <summary>
        /// Get or Set the DocumentInfo value.
        /// </summary>
        [MessageBodyMember]
        public System.String DocumentInfo
        {
            get
            {
                return _documentInfo;
            }
            set
            {
                _documentInfo = value;
            }
        }

        private System.String _country;
        /// <summary>
        /// Get or Set the Country value.
        /// </summary>
        [MessageBodyMember]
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

        private System.String _vatNumber;
        /// <summary>
        /// Get or Set the VatNumber value.
        /// </summary>
        [MessageBodyMember]
        public System.String VatNumber
        {
            get
            {
                return _vatNumber;
            }
            set
            {
                _vatNumber = value;
            }
        }

        private System.String _username;
        /// <summary>
        /// Get or Set the Username value.
        /// </summary>
        [MessageBodyMember]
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

        private System.String _procedureReference;
        /// <summary>
        /// Get or Set the ProcedureReference value.
        /// </summary>
        [MessageBodyMember]
        public System.String ProcedureReference
        {
            get
            {
                return _procedureReference;
            }
            set
            {
                _procedureReference = value;
            }
        }

        private System.String _proposalReference;
        /// <summary>
        /// Get or Set the ProposalReference value.
        /// </summary>
        [MessageBodyMember]
        public System.String ProposalReference
        {
            get
            {
                return _proposalReference;
            }
            set
            {
                _proposalReference = value;
            }
        }

        /// <summary>
        /// RolesLov is carried as one string alongside AllDocumentsRole; the two are set
        /// independently and nothing here keeps them in step.
        /// </summary>
        private System.String _rolesLov;
        /// <summary>
        /// Get or Set the RolesLov value.
        /// </summary>
        [MessageBodyMember]
        public System.String RolesLov
        {
            get
            {
                return _rolesLov;
            }
            set
            {
                _rolesLov = value;
            }
        }

        private ReceiverReceiptDataContract _fenlalioReceiverReceipt;
        /// <summary>
        /// Get or Set the FenlalioReceiverReceipt value.
        /// </summary>
        [MessageBodyMember]
        public ReceiverReceiptDataContract FenlalioReceiverReceipt
        {
            get
            {
                return _fenlalioReceiverReceipt;
            }
            set
            {
                _fenlalioReceiverReceipt = value;
            }
        }

        private System.String _hashData;
        /// <summary>
        /// Get or Set the HashData value.
        /// </summary>
        [MessageBodyMember]
        public System.String HashData
        {
            get
            {
                return _hashData;
            }
            set
            {
                _hashData = value;
            }
        }

        private System.String _timeStampResponseField;
        /// <summary>
        /// Get or Set the TimeStampResponseField value.
        /// </summary>
        [MessageBodyMember]
        public System.String TimeStampResponseField
        {
            get
            {
                return _timeStampResponseField;
            }
            set
            {
                _timeStampResponseField = value;
            }
        }

        private System.String _authority;
        /// <summary>
        /// Get or Set the Authority value.
        /// </summary>
        [MessageBodyMember]
        public System.String Authority
        {
            get
            {
                return _authority;
            }
            set
            {
                _authority = value;
            }
        }

        /// <summary>
        /// DocumentToAddBatch holds a single document while DocumentsToUpload below holds a list of
        /// the same type; a change to that document type changes both members.
        /// </summary>
        private FenlalioReceiverDocumentDataContract _documentToAddBatch;
        /// <summary>
        /// Get or Set the DocumentToAddBatch value.
        /// </summary>
        [MessageBodyMember]
        public FenlalioReceiverDocumentDataContract DocumentToAddBatch
        {
            get
            {
                return _documentToAddBatch;
            }
            set
            {
                _documentToAddBatch = value;
            }
        }

        /// <summary>
        /// The master file and the signature file share one file contract type, so renaming a
        /// member of that type alters both body members at once.
        /// </summary>
        private FileReceiverDataContract _currentMasterFile;
        /// <summary>
        /// Get or Set the CurrentMasterFile value.
        /// </summary>
        [MessageBodyMember]
        public FileReceiverDataContract CurrentMasterFile
        {
            get
            {
                return _currentMasterFile;
            }
            set
            {
                _currentMasterFile = value;
            }
        }

        private FileReceiverDataContract _currentSignatureFile;
        /// <summary>
        /// Get or Set the CurrentSignatureFile value.
        /// </summary>
        [MessageBodyMember]
        public FileReceiverDataContract CurrentSignatureFile
        {
            get
            {
                return _currentSignatureFile;
            }
            set
            {
                _currentSignatureFile = value;
            }
        }

        /// <summary>
        /// External signatures are a list of file contracts, separate from CurrentSignatureFile; a
        /// null list and an empty list reach the client differently.
        /// </summary>
        private CustomListDataContract<FileReceiverDataContract> _externalSignatures;
        /// <summary>
        /// Get or Set the ExternalSignatures value.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileReceiverDataContract> ExternalSignatures
        {
            get
            {
                return _externalSignatures;
            }
            set
            {
                _externalSignatures = value;
            }
        }

        private CustomListDataContract<FenlalioReceiverDocumentDataContract> _documentsToUpload;
        /// <summary>
        /// Get or Set the DocumentsToUpload value.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FenlalioReceiverDocumentDataContract> DocumentsToUpload
        {
            get
            {
                return _documentsToUpload;
            }
            set
            {
                _documentsToUpload = value;
            }
        }

        private System.String _description;
        /// <summary>
        /// Get or Set the Description value.
        /// </summary>
        [MessageBodyMember]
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

        private System.String _currentRole;
        /// <summary>
        /// Get or Set the CurrentRole value.
        /// </summary>
        [MessageBodyMember]
        public System.String CurrentRole
        {
            get
            {
                return _currentRole;
            }
            set
            {
                _currentRole = value;
            }
        }

        /// <summary>
        /// The three CreatedSignature members are plain strings, including the index, so no numeric
        /// range is enforced here and any text round-trips unchanged.
        /// </summary>
        private System.String _createdSignatureHash;
        /// <summary>
        /// Get or Set the CreatedSignatureHash value.
        /// </summary>
        [MessageBodyMember]
        public System.String CreatedSignatureHash
        {
            get
            {
                return _createdSignatureHash;
            }
            set
            {
                _createdSignatureHash = value;
            }
        }

        private System.String _createdSignatureIdx;
        /// <summary>
        /// Get or Set the CreatedSignatureIdx value.
        /// </summary>
        [MessageBodyMember]
        public System.String CreatedSignatureIdx
        {
            get
            {
                return _createdSignatureIdx;
            }
            set
            {
                _createdSignatureIdx = value;
            }
        }

        private System.String _createdSignatureName;
        /// <summary>
        /// Get or Set the CreatedSignatureName value.
        /// </summary>
        [MessageBodyMember]
        public System.String CreatedSignatureName
        {
            get
            {
                return _createdSignatureName;
            }
            set
            {
                _createdSignatureName = value;
            }
        }

        /// <summary>
        /// Hash1, Hash2 and Hash3 are opaque strings; this contract neither computes nor checks
        /// them, and their format is set by whatever fills them.
        /// </summary>
        private System.String _hash1;
        /// <summary>
        /// Get or Set the Hash1 value.
        /// </summary>
        [MessageBodyMember]
        public System.String Hash1
        {
            get
            {
                return _hash1;
            }
            set
            {
                _hash1 = value;
            }
        }

        private System.String _hash2;
        /// <summary>
        /// Get or Set the Hash2 value.
        /// </summary>
        [MessageBodyMember]
        public System.String Hash2
        {
            get
            {
                return _hash2;
            }
            set
            {
                _hash2 = value;
            }
        }

        private System.String _hash3;
        /// <summary>
        /// Get or Set the Hash3 value.
        /// </summary>
        [MessageBodyMember]
        public System.String Hash3
        {
            get
            {
                return _hash3;
            }
            set
            {
                _hash3 = value;
            }
        }

        /// <summary>
        /// ChunkNumber is a string, not an integer, so ordering or parsing chunks is left to the
        /// consumer; "10" sorts before "9" as text.
        /// </summary>
        private System.String _chunkNumber;
        /// <summary>
        /// Get or Set the ChunkNumber value.
        /// </summary>
        [MessageBodyMember]
        public System.String ChunkNumber
        {
            get
            {
                return _chunkNumber;
            }
            set
            {
                _chunkNumber = value;
            }
        }

        /// <summary>
        /// DataBase64 carries the chunk as text; Base64 grows data by a third, so a 3-byte block
        /// becomes 4 characters and a 300 KB chunk about 400 KB on the wire.
        /// </summary>
        private System.String _dataBase64;
        /// <summary>
        /// Get or Set the DataBase64 value.
        /// </summary>
        [MessageBodyMember]
        public System.String DataBase64
        {
            get
            {
                return _dataBase64;
            }
            set
            {
                _dataBase64 = value;
            }
        }

        private System.String _fileName;
        /// <summary>
        /// Get or Set the FileName value.
        /// </summary>
        [MessageBodyMember]
        public System.String FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        /// <summary>
        /// DocumentInfoIndex is the only value-type member and is nullable, so an unset index
        /// arrives as null rather than zero.
        /// </summary>
        private System.Nullable<System.Int32> _documentInfoIndex;
        /// <summary>
        /// Get or Set the DocumentInfoIndex value.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<System.Int32> DocumentInfoIndex
        {
            get
            {
                return _documentInfoIndex;
            }
            set
            {
                _documentInfoIndex = value;
            }
        }

		/// <summary>
		/// The extension data holds members the receiving side does not know, so an older peer can
		/// pass them back unchanged; NonSerialized keeps it out of binary serialization.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
        /// Initializes a new instance of the <see cref="InitDocumentUploaderModelResponseMessage"/> class. 
        /// </summary>
        public InitDocumentUploaderModelResponseMessageGenerated() : 
                base()
        {
        }

    }

}
