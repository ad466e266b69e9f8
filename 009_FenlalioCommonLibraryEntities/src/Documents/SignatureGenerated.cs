using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Documents
{
	[Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = -1469421030, XmlElementName = CLASS_NAME)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class SignatureGenerated : UniqueIdentifiedBaseEntity
	{
		#region CONSTANTS

		///<summary>Full name of the class representing the entity.</summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.Signature";

		///<summary>Short name of the class representing the entity.</summary>
        public const string ENTITY_NAME = "Signature";

        #endregion

        #region Class Members

        private string _Name;

        private string _FileId;

        private string _Description;

        private System.Nullable<System.DateTime> _SignedOn;

        private string _SignedBy;

        private string _Hash;

        private string _HashSha1;

        private string _HashSha2;

        private System.Nullable<SHA2TypeEnum> _SHA2Type;

        private bool _HasEmbeddedSignature;

        private bool _IsTimeStamp;

        private System.Nullable<bool> _IsFileValid;

        private System.Nullable<System.DateTime> _LastValidation;

        private string _ValidationError;

        private string _Storage;

        private string _OCSPAddress;

        private byte[] _OCSPRequest;

        private Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificate _BusinessCertificate;

        private string _CertificateIssuer;

        private string _Validity;

        private string _FormatedDate;

        private System.Nullable<bool> _ValidityWarning;

        private System.Nullable<bool> _OtherValidation;

        private string _SignatureHash;

        private System.Nullable<SignatureVersionEnum> _SignatureVersion;

        private System.Nullable<SignatureHashTypeEnum> _SignatureHashType;

        private System.Nullable<long> _DocumentSignaturesId;

        private Document _DocumentSignatures;

        private System.Nullable<long> _FenlalioReceiptAttachmentSignaturesId;

        private Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment _FenlalioReceiptAttachmentSignatures;

        private static SignatureRepository repository;

        #endregion

        #region Properties

        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

        public virtual string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                if (!this.CompareProperty(_Name, value))
                {
                	AddPersistenceValue("Name", _Name);
                   _Name = value;
                }
            }
        }

        public virtual string FileId
        {
            get
            {
                return _FileId;
            }

            set
            {
                if (!this.CompareProperty(_FileId, value))
                {
                	AddPersistenceValue("FileId", _FileId);
                   _FileId = value;
                }
            }
        }

        public virtual string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                if (!this.CompareProperty(_Description, value))
                {
                	AddPersistenceValue("Description", _Description);
                   _Description = value;
                }
            }
        }

        public virtual System.Nullable<System.DateTime> SignedOn
        {
            get
            {
                return _SignedOn;
            }

            set
            {
                if (!this.CompareProperty(_SignedOn, value))
                {
                	AddPersistenceValue("SignedOn", _SignedOn);
                   _SignedOn = value;
                }
            }
        }

        public virtual string SignedBy
        {
            get
            {
                return _SignedBy;
            }

            set
            {
                if (!this.CompareProperty(_SignedBy, value))
                {
                	AddPersistenceValue("SignedBy", _SignedBy);
                   _SignedBy = value;
                }
            }
        }

        public virtual string Hash
        {
            get
            {
                return _Hash;
            }

            set
            {
                if (!this.CompareProperty(_Hash, value))
                {
                	AddPersistenceValue("Hash", _Hash);
                   _Hash = value;
                }
            }
        }

        public virtual string HashSha1
        {
            get
            {
                return _HashSha1;
            }

            set
            {
                if (!this.CompareProperty(_HashSha1, value))
                {
                	AddPersistenceValue("HashSha1", _HashSha1);
                   _HashSha1 = value;
                }
            }
        }

        public virtual string HashSha2
        {
            get
            {
                return _HashSha2;
            }

            set
            {
                if (!this.CompareProperty(_HashSha2, value))
                {
                	AddPersistenceValue("HashSha2", _HashSha2);
                   _HashSha2 = value;
                }
            }
        }

        public virtual System.Nullable<SHA2TypeEnum> SHA2Type
        {
            get
            {
                return _SHA2Type;
            }

            set
            {
                if (!this.CompareProperty(_SHA2Type, value))
                {
                	AddPersistenceValue("SHA2Type", _SHA2Type);
                   _SHA2Type = value;
                }
            }
        }

        public virtual bool HasEmbeddedSignature
        {
            get
            {
                return _HasEmbeddedSignature;
            }

            set
            {
                if (!this.CompareProperty(_HasEmbeddedSignature, value))
                {
                	AddPersistenceValue("HasEmbeddedSignature", _HasEmbeddedSignature);
                   _HasEmbeddedSignature = value;
                }
            }
        }

        public virtual bool IsTimeStamp
        {
            get
            {
                return _IsTimeStamp;
            }

            set
            {
                if (!this.CompareProperty(_IsTimeStamp, value))
                {
                	AddPersistenceValue("IsTimeStamp", _IsTimeStamp);
                   _IsTimeStamp = value;
                }
            }
        }

        public virtual System.Nullable<bool> IsFileValid
        {
            get
            {
                return _IsFileValid;
            }

            set
            {
                if (!this.CompareProperty(_IsFileValid, value))
                {
                	AddPersistenceValue("IsFileValid", _IsFileValid);
                   _IsFileValid = value;
                }
            }
        }

        public virtual System.Nullable<System.DateTime> LastValidation
        {
            get
            {
                return _LastValidation;
            }

            set
            {
                if (!this.CompareProperty(_LastValidation, value))
                {
                	AddPersistenceValue("LastValidation", _LastValidation);
                   _LastValidation = value;
                }
            }
        }

        public virtual string ValidationError
        {
            get
            {
                return _ValidationError;
            }

            set
            {
                if (!this.CompareProperty(_ValidationError, value))
                {
                	AddPersistenceValue("ValidationError", _ValidationError);
                   _ValidationError = value;
                }
            }
        }

        public virtual string Storage
        {
            get
            {
                return _Storage;
            }

            set
            {
                if (!this.CompareProperty(_Storage, value))
                {
                	AddPersistenceValue("Storage", _Storage);
                   _Storage = value;
                }
            }
        }

        public virtual string OCSPAddress
        {
            get
            {
                return _OCSPAddress;
            }

            set
            {
                if (!this.CompareProperty(_OCSPAddress, value))
                {
                	AddPersistenceValue("OCSPAddress", _OCSPAddress);
                   _OCSPAddress = value;
                }
            }
        }

        public virtual byte[] OCSPRequest
        {
            get
            {
                return _OCSPRequest;
            }

            set
            {
                if (!this.CompareProperty(_OCSPRequest, value))
                {
                	AddPersistenceValue("OCSPRequest", _OCSPRequest);
                   _OCSPRequest = value;
                }
            }
        }

        public virtual Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificate BusinessCertificate
        {
            get
            {
                if (_BusinessCertificate == null && this.Id > 0 && RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    _BusinessCertificate = Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificateGenerated.Repository.BySignatureBusinessCertificate(this.Id);
                    if (_BusinessCertificate != null)
                    {
                        _BusinessCertificate.SignatureBusinessCertificate = (Signature)this;
                    }
               	}
               	return _BusinessCertificate;
            }

            set
            {
                if (_BusinessCertificate != value)
                {
                    // Change the value
                    if (_BusinessCertificate != null)
                    {
                        _BusinessCertificate.SignatureBusinessCertificate = null;
                    }
                   _BusinessCertificate = value;
                    if (_BusinessCertificate != null)
                    {
                        _BusinessCertificate.SignatureBusinessCertificate = (Signature)this;
                    }
                }
            }
        }

        public virtual bool BusinessCertificateFilled
        {
            get
            {
                return _BusinessCertificate != null;
            }
        }

        public virtual string CertificateIssuer
        {
            get
            {
                return _CertificateIssuer;
            }

            set
            {
                if (!this.CompareProperty(_CertificateIssuer, value))
                {
                	AddPersistenceValue("CertificateIssuer", _CertificateIssuer);
                   _CertificateIssuer = value;
                }
            }
        }

        public virtual string Validity
        {
            get
            {
                return _Validity;
            }

            set
            {
                if (!this.CompareProperty(_Validity, value))
                {
                	AddPersistenceValue("Validity", _Validity);
                   _Validity = value;
                }
            }
        }

        public virtual string FormatedDate
        {
            get
            {
                return _FormatedDate;
            }

            set
            {
                if (!this.CompareProperty(_FormatedDate, value))
                {
                	AddPersistenceValue("FormatedDate", _FormatedDate);
                   _FormatedDate = value;
                }
            }
        }

        public virtual System.Nullable<bool> ValidityWarning
        {
            get
            {
                return _ValidityWarning;
            }

            set
            {
                if (!this.CompareProperty(_ValidityWarning, value))
                {
                	AddPersistenceValue("ValidityWarning", _ValidityWarning);
                   _ValidityWarning = value;
                }
            }
        }

        public virtual System.Nullable<bool> OtherValidation
        {
            get
            {
                return _OtherValidation;
            }

            set
            {
                if (!this.CompareProperty(_OtherValidation, value))
                {
                	AddPersistenceValue("OtherValidation", _OtherValidation);
                   _OtherValidation = value;
                }
            }
        }

        public virtual string SignatureHash
        {
            get
            {
                return _SignatureHash;
            }

            set
            {
                if (!this.CompareProperty(_SignatureHash, value))
                {
                	AddPersistenceValue("SignatureHash", _SignatureHash);
                   _SignatureHash = value;
                }
            }
        }

        public virtual System.Nullable<SignatureVersionEnum> SignatureVersion
        {
            get
            {
                return _SignatureVersion;
            }

            set
            {
                if (!this.CompareProperty(_SignatureVersion, value))
                {
                	AddPersistenceValue("SignatureVersion", _SignatureVersion);
                   _SignatureVersion = value;
                }
            }
        }

        public virtual System.Nullable<SignatureHashTypeEnum> SignatureHashType
        {
            get
            {
                return _SignatureHashType;
            }

            set
            {
                if (!this.CompareProperty(_SignatureHashType, value))
                {
                	AddPersistenceValue("SignatureHashType", _SignatureHashType);
                   _SignatureHashType = value;
                }
            }
        }

         [XmlIgnore]  
        public virtual Document DocumentSignatures
        {
            get
            {
                //Lazy Loading
                if (RuntimeState != BaseEntityStateEnum.Deleted && _DocumentSignatures == null)
                {
                    // Need to get it from the db
                    if (_DocumentSignaturesId > 0)
                    {
                        _DocumentSignatures = DocumentGenerated.Repository.GetById(_DocumentSignaturesId.Value);
                    }
                }
                return _DocumentSignatures;
            }
            set
            {
                if (_DocumentSignatures != value)
                {
                    // Change the Value
                    _DocumentSignatures = value;
                }

                if (value == null)
                {
                    DocumentSignaturesId = null;
                }
                else
                {
                    DocumentSignaturesId = value.Id;
                }
            }
        }

 		
		public virtual System.Nullable<long> DocumentSignaturesId
        {
            get
            {
                if (_DocumentSignatures != null)
                {
                    if ((_DocumentSignatures.Id != (_DocumentSignaturesId ?? 0)) || (_DocumentSignaturesId == null))
                    {
                        // Update the internal property!
                        _DocumentSignaturesId = _DocumentSignatures.Id;
                    }
                }
                return _DocumentSignaturesId;

            }

            set
            {
                if (!this.CompareProperty(_DocumentSignaturesId, value))
                {
                    if (_DocumentSignatures != null)
                    {
                        // The aggregated id of the object is being changed - therefore the aggregated object cannot be valid anymore...
                        // Lazy Loading ... will retrieve a new object as soon as the PK changes!
                        if ((_DocumentSignatures.Id != (value ?? 0)) || (value == null))
                        {
                            _DocumentSignatures = null;
                        }
                    }
                	AddPersistenceValue("DocumentSignaturesId", _DocumentSignaturesId);

                   _DocumentSignaturesId = value;
                }
            }
        }

        public virtual bool DocumentSignaturesFilled
        {
            get
            {
                return _DocumentSignaturesId.HasValue;
            }
        }

         [XmlIgnore]  
        public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment FenlalioReceiptAttachmentSignatures
        {
            get
            {
                //Lazy Loading
                if (RuntimeState != BaseEntityStateEnum.Deleted && _FenlalioReceiptAttachmentSignatures == null)
                {
                    // Need to get it from the db
                    if (_FenlalioReceiptAttachmentSignaturesId > 0)
                    {
                        _FenlalioReceiptAttachmentSignatures = Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachmentGenerated.Repository.GetById(_FenlalioReceiptAttachmentSignaturesId.Value);
                    }
                }
                return _FenlalioReceiptAttachmentSignatures;
            }
            set
            {
                if (_FenlalioReceiptAttachmentSignatures != value)
                {
                    // Change the Value
                    _FenlalioReceiptAttachmentSignatures = value;
                }

                if (value == null)
                {
                    FenlalioReceiptAttachmentSignaturesId = null;
                }
                else
                {
                    FenlalioReceiptAttachmentSignaturesId = value.Id;
                }
            }
        }

 		
		public virtual System.Nullable<long> FenlalioReceiptAttachmentSignaturesId
        {
            get
            {
                if (_FenlalioReceiptAttachmentSignatures != null)
                {
                    if ((_FenlalioReceiptAttachmentSignatures.Id != (_FenlalioReceiptAttachmentSignaturesId ?? 0)) || (_FenlalioReceiptAttachmentSignaturesId == null))
                    {
                        // Update the internal property!
                        _FenlalioReceiptAttachmentSignaturesId = _FenlalioReceiptAttachmentSignatures.Id;
                    }
                }
                return _FenlalioReceiptAttachmentSignaturesId;

            }

            set
            {
                if (!this.CompareProperty(_FenlalioReceiptAttachmentSignaturesId, value))
                {
                    if (_FenlalioReceiptAttachmentSignatures != null)
                    {
                        // The aggregated id of the object is being changed - therefore the aggregated object cannot be valid anymore...
                        // Lazy Loading ... will retrieve a new object as soon as the PK changes!
                        if ((_FenlalioReceiptAttachmentSignatures.Id != (value ?? 0)) || (value == null))
                        {
                            _FenlalioReceiptAttachmentSignatures = null;
                        }
                    }
                	AddPersistenceValue("FenlalioReceiptAttachmentSignaturesId", _FenlalioReceiptAttachmentSignaturesId);

                   _FenlalioReceiptAttachmentSignaturesId = value;
                }
            }
        }

        public virtual bool FenlalioReceiptAttachmentSignaturesFilled
        {
            get
            {
                return _FenlalioReceiptAttachmentSignaturesId.HasValue;
            }
        }
		#endregion

		#region Logic

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        public static SignatureRepository Repository
		{
			get{
                if(repository == null)
                {
                    lock(typeof(Signature))
                    {
                        if(repository == null)
                        {
                            SignatureRepository newRepository = new SignatureRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
				return repository;
			}

			set {repository = value;}
		}

        ///<summary>
        /// Saves the entity to the database, calling the Insert or Update method as appropriate.
        ///</summary>
		public override void Persist()
		{
			using (System.Transactions.TransactionScope staticScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				SignatureGenerated.Repository.Save((Signature)this);
				OnAfterPersist();
				staticScope.Complete();
			}
		}

        ///<summary>
        /// Deletes the entity from the database.
        ///</summary>
		public override  void Delete()
		{
			using (System.Transactions.TransactionScope staticScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				SignatureGenerated.Repository.Delete((Signature)this);
				OnAfterPersist();
				staticScope.Complete();
			}
		}

        ///<summary>
        /// Clones the object using the default cloning configuration.
        ///</summary>
        ///<returns>A copy of the current instance.</returns>

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        ///<summary>
        /// Clones the object, optionally marking it asnew for persistence.
        ///</summary>
        ///<param name="markAsNew">If true the returned object will be marked as new so it can be persisted.</param>
        ///<returns>An exact copy of the current instance.</returns>

        public virtual Signature Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

        ///<summary>
        /// Clones the object, based on the specified cloning configuration.
        ///</summary>
        ///<param name="configuration">The configuration determining how the cloning phase will be executed (which actions to apply, which child objects to include...)</param>
        ///<returns>An exact copy of the current instance.</returns>

        public virtual Signature Clone(EntityCloneConfiguration configuration)
        {
            Signature clonedEntity = new Signature();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false; // For future operations ...
        	}
            else
            {
                clonedEntity.DocumentSignaturesId = this.DocumentSignaturesId;
                clonedEntity.FenlalioReceiptAttachmentSignaturesId = this.FenlalioReceiptAttachmentSignaturesId;
            }

            if (this.BusinessCertificate != null && !configuration.WithoutChilds)
            {
                clonedEntity.BusinessCertificate = this.BusinessCertificate.Clone(configuration);
                clonedEntity.BusinessCertificate.SignatureBusinessCertificate = clonedEntity;
            }
            clonedEntity.CertificateIssuer = this.CertificateIssuer;
            clonedEntity.Description = this.Description;
            clonedEntity.FileId = this.FileId;
            clonedEntity.FormatedDate = this.FormatedDate;
            clonedEntity.HasEmbeddedSignature = this.HasEmbeddedSignature;
            clonedEntity.Hash = this.Hash;
            clonedEntity.HashSha1 = this.HashSha1;
            clonedEntity.HashSha2 = this.HashSha2;
            clonedEntity.Id = this.Id;
            clonedEntity.IsFileValid = this.IsFileValid;
            clonedEntity.IsTimeStamp = this.IsTimeStamp;
            clonedEntity.LastValidation = this.LastValidation;
            clonedEntity.Name = this.Name;
            clonedEntity.OCSPAddress = this.OCSPAddress;
            clonedEntity.OCSPRequest = this.OCSPRequest;
            clonedEntity.OtherValidation = this.OtherValidation;
            clonedEntity.SHA2Type = this.SHA2Type;
            clonedEntity.SignatureHash = this.SignatureHash;
            clonedEntity.SignatureHashType = this.SignatureHashType;
            clonedEntity.SignatureVersion = this.SignatureVersion;
            clonedEntity.SignedBy = this.SignedBy;
            clonedEntity.SignedOn = this.SignedOn;
            clonedEntity.Storage = this.Storage;
            clonedEntity.ValidationError = this.ValidationError;
            clonedEntity.Validity = this.Validity;
            clonedEntity.ValidityWarning = this.ValidityWarning;
            clonedEntity.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                clonedEntity.MarkNew();
                clonedEntity.Id = BaseEntity.GenerateRandomId();
                clonedEntity.UniqueIdentifier = null; // avoid duplicate UI (reassigned later with refresh/set)
            }
            if (configuration.RefreshUniqueIdentifiers)
            {
                clonedEntity.AssignUniqueIdentifier();
            }
            else if (!configuration.MarkAsNew)
            {
                // Retain the same unique identifier
                clonedEntity.UniqueIdentifier = UniqueIdentifier;
            }
            return clonedEntity;
		}
        
        public override int GetSerializationTypeCode()
        {
	        return -1469421030;
        }

        public override string GetXmlSerializationElementName()
        {
	        return CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (this.BusinessCertificate != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)2);
                BusinessCertificate.SerializeToBinary(bw);
            }

            if (this.CertificateIssuer != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)3);
                bw.Write(CertificateIssuer);
            }

            if (this.Description != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)11);
                bw.Write(Description);
            }


            if (this.FileId != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)13);
                bw.Write(FileId);
        	}

            if (this.FormatedDate != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)14);
                bw.Write(FormatedDate);
            }

            bw.Write((short)15);
            bw.Write(HasEmbeddedSignature);
            if (this.Hash != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)16);
                bw.Write(Hash);
            }

            if (this.HashSha1 != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)17);
                bw.Write(HashSha1);
            }

            if (this.HashSha2 != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)18);
                bw.Write(HashSha2);
            }

            if (this.IsFileValid != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)20);
                bw.Write(IsFileValid.Value);
        	}

            bw.Write((short)21);
            bw.Write(IsTimeStamp);
            if (this.LastValidation != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)22);
                bw.Write(LastValidation.Value.Ticks);
            }

            if (this.Name != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)23);
                bw.Write(Name);
            }

            if (this.OCSPAddress != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)24);
                bw.Write(OCSPAddress);
            }

            if (this.OCSPRequest != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)25);
                bw.Write(OCSPRequest.Length);
                bw.Write(OCSPRequest);
            }

            if (this.OtherValidation != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)26);
                bw.Write(OtherValidation.Value);
        	}

            if (this.SHA2Type != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)28);
                bw.Write(SHA2Type.Value.GetHashCode());
            }

            if (this.SignatureHash != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)29);
                bw.Write(SignatureHash);
            }

            if (this.SignatureHashType != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)30);
                bw.Write(SignatureHashType.Value.GetHashCode());
            }

            if (this.SignatureVersion != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)31);
                bw.Write(SignatureVersion.Value.GetHashCode());
            }

            if (this.SignedBy != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)32);
                bw.Write(SignedBy);
            }

            if (this.SignedOn != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)33);
                bw.Write(SignedOn.Value.Ticks);
        	}


            if (this.Storage != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)34);
                bw.Write(Storage);
            }


            if (this.UniqueIdentifier != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)35);
                bw.Write(UniqueIdentifier);
        	}


            if (this.ValidationError != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)36);
                bw.Write(ValidationError);
            }

            if (this.Validity != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)37);
                bw.Write(Validity);
            }

            if (this.ValidityWarning != null)
            {
                // Code for non boolean simple properties!
                bw.Write((short)38);
                bw.Write(ValidityWarning.Value);
        	}

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            short fieldToken = br.ReadInt16();

            while (fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldToken == 2) 
                {
                    BusinessCertificate = BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificate>(br);
                }
                else if (fieldToken == 3) 
                {
                    CertificateIssuer = br.ReadString();
                }
                else if (fieldToken == 11) 
                {
                    Description = br.ReadString();
                }
                else if (fieldToken == 13) 
                {
                    FileId = br.ReadString();
                }
                else if (fieldToken == 14) 
                {
                    FormatedDate = br.ReadString();
                }
                else if (fieldToken == 15) 
                {
                    HasEmbeddedSignature = br.ReadBoolean();
                }
                else if (fieldToken == 16) 
                {
                    Hash = br.ReadString();
                }
                else if (fieldToken == 17) 
                {
                    HashSha1 = br.ReadString();
                }
                else if (fieldToken == 18) 
                {
                    HashSha2 = br.ReadString();
                }
                else if (fieldToken == 20) 
                {
                    IsFileValid = br.ReadBoolean();
                }
                else if (fieldToken == 21) 
                {
                    IsTimeStamp = br.ReadBoolean();
                }
                else if (fieldToken == 22) 
                {
                    LastValidation = new System.DateTime(br.ReadInt64());
                }
                else if (fieldToken == 23) 
                {
                    Name = br.ReadString();
                }
                else if (fieldToken == 24) 
                {
                    OCSPAddress = br.ReadString();
                }
                else if (fieldToken == 25) 
                {
                    int byteArrLen = br.ReadInt32();
                    OCSPRequest = br.ReadBytes(byteArrLen);
                }
                else if (fieldToken == 26) 
                {
                    OtherValidation = br.ReadBoolean();
                }
                else if (fieldToken == 28) 
                {
                    SHA2Type = (Fenlalio.CommonLibrary.Entities.Documents.SHA2TypeEnum)br.ReadInt32();
                }
                else if (fieldToken == 29) 
                {
                    SignatureHash = br.ReadString();
                }
                else if (fieldToken == 30) 
                {
                    SignatureHashType = (Fenlalio.CommonLibrary.Entities.Documents.SignatureHashTypeEnum)br.ReadInt32();
                }
                else if (fieldToken == 31) 
                {
                    SignatureVersion = (Fenlalio.CommonLibrary.Entities.Documents.SignatureVersionEnum)br.ReadInt32();
                }
                else if (fieldToken == 32) 
                {
                    SignedBy = br.ReadString();
                }
                else if (fieldToken == 33) 
                {
                    SignedOn = new System.DateTime(br.ReadInt64());
                }
                else if (fieldToken == 34) 
                {
                    Storage = br.ReadString();
                }
                else if (fieldToken == 35) 
                {
                    UniqueIdentifier = br.ReadString();
                }
                else if (fieldToken == 36) 
                {
                    ValidationError = br.ReadString();
                }
                else if (fieldToken == 37) 
                {
                    Validity = br.ReadString();
                }
                else if (fieldToken == 38) 
                {
                    ValidityWarning = br.ReadBoolean();
                }
                fieldToken = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName,"BusinessCertificate") && this.BusinessCertificate != null)
            {
                writer.WriteAttributeString(attributeName, this.BusinessCertificate.ToString());
            }

            else if (string.Equals(fieldName,"CertificateIssuer") && this.CertificateIssuer != null)
            {
                writer.WriteAttributeString(attributeName, this.CertificateIssuer.ToString());
            }

            else if (string.Equals(fieldName,"Description") && this.Description != null)
            {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            }


            else if (string.Equals(fieldName,"FileId") && this.FileId != null)
            {
                writer.WriteAttributeString(attributeName, this.FileId.ToString());
        	}

            else if (string.Equals(fieldName,"FormatedDate") && this.FormatedDate != null)
            {
                writer.WriteAttributeString(attributeName, this.FormatedDate.ToString());
            }

            else if (string.Equals(fieldName,"HasEmbeddedSignature"))
            {
                writer.WriteAttributeString(attributeName, this.HasEmbeddedSignature.ToString());
            }

            else if (string.Equals(fieldName,"Hash") && this.Hash != null)
            {
                writer.WriteAttributeString(attributeName, this.Hash.ToString());
            }

            else if (string.Equals(fieldName,"HashSha1") && this.HashSha1 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha1.ToString());
            }

            else if (string.Equals(fieldName,"HashSha2") && this.HashSha2 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha2.ToString());
            }

            else if (string.Equals(fieldName,"IsFileValid") && this.IsFileValid != null)
            {
                writer.WriteAttributeString(attributeName, this.IsFileValid.ToString());
        	}

            else if (string.Equals(fieldName,"IsTimeStamp"))
            {
                writer.WriteAttributeString(attributeName, this.IsTimeStamp.ToString());
            }

            else if (string.Equals(fieldName,"LastValidation") && this.LastValidation != null)
            {
                writer.WriteAttributeString(attributeName, this.LastValidation.ToString());
            }

            else if (string.Equals(fieldName,"Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }

            else if (string.Equals(fieldName,"OCSPAddress") && this.OCSPAddress != null)
            {
                writer.WriteAttributeString(attributeName, this.OCSPAddress.ToString());
            }

            else if (string.Equals(fieldName,"OCSPRequest") && this.OCSPRequest != null)
            {
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._OCSPRequest));
            }

            else if (string.Equals(fieldName,"OtherValidation") && this.OtherValidation != null)
            {
                writer.WriteAttributeString(attributeName, this.OtherValidation.ToString());
        	}

            else if (string.Equals(fieldName,"SHA2Type") && this.SHA2Type != null)
            {
                writer.WriteAttributeString(attributeName, this.SHA2Type.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHash") && this.SignatureHash != null)
            {
                writer.WriteAttributeString(attributeName, this.SignatureHash.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHashType") && this.SignatureHashType != null)
            {
                writer.WriteAttributeString(attributeName, this.SignatureHashType.ToString());
            }

            else if (string.Equals(fieldName,"SignatureVersion") && this.SignatureVersion != null)
            {
                writer.WriteAttributeString(attributeName, this.SignatureVersion.ToString());
            }

            else if (string.Equals(fieldName,"SignedBy") && this.SignedBy != null)
            {
                writer.WriteAttributeString(attributeName, this.SignedBy.ToString());
            }

            else if (string.Equals(fieldName,"SignedOn") && this.SignedOn != null)
            {
                writer.WriteAttributeString(attributeName, this.SignedOn.ToString());
        	}


            else if (string.Equals(fieldName,"Storage") && this.Storage != null)
            {
                writer.WriteAttributeString(attributeName, this.Storage.ToString());
            }


            else if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
        	}


            else if (string.Equals(fieldName,"ValidationError") && this.ValidationError != null)
            {
                writer.WriteAttributeString(attributeName, this.ValidationError.ToString());
            }

            else if (string.Equals(fieldName,"Validity") && this.Validity != null)
            {
                writer.WriteAttributeString(attributeName, this.Validity.ToString());
            }

            else if (string.Equals(fieldName,"ValidityWarning") && this.ValidityWarning != null)
            {
                writer.WriteAttributeString(attributeName, this.ValidityWarning.ToString());
        	}
        }

        protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName,"BusinessCertificate") && this.BusinessCertificate != null)
            {
                writer.WriteAttributeString(attributeName, this.BusinessCertificate.ToString());
            }

            else if (string.Equals(fieldName,"CertificateIssuer") && this.CertificateIssuer != null)
            {
                writer.WriteAttributeString(attributeName, this.CertificateIssuer.ToString());
            }

            else if (string.Equals(fieldName,"Description") && this.Description != null)
            {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            }


            else if (string.Equals(fieldName,"FileId") && this.FileId != null)
            {
                writer.WriteAttributeString(attributeName, this.FileId.ToString());
        	}

            else if (string.Equals(fieldName,"FormatedDate") && this.FormatedDate != null)
            {
                writer.WriteAttributeString(attributeName, this.FormatedDate.ToString());
            }

            else if (string.Equals(fieldName,"HasEmbeddedSignature"))
            {
                writer.WriteAttributeString(attributeName, this.HasEmbeddedSignature.ToString());
            }

            else if (string.Equals(fieldName,"Hash") && this.Hash != null)
            {
                writer.WriteAttributeString(attributeName, this.Hash.ToString());
            }

            else if (string.Equals(fieldName,"HashSha1") && this.HashSha1 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha1.ToString());
            }

            else if (string.Equals(fieldName,"HashSha2") && this.HashSha2 != null)
            {
                writer.WriteAttributeString(attributeName, this.HashSha2.ToString());
            }

            else if (string.Equals(fieldName,"IsFileValid") && this.IsFileValid != null)
            {
                writer.WriteAttributeString(attributeName, this.IsFileValid.ToString());
        	}

            else if (string.Equals(fieldName,"IsTimeStamp"))
            {
                writer.WriteAttributeString(attributeName, this.IsTimeStamp.ToString());
            }

            else if (string.Equals(fieldName,"LastValidation") && this.LastValidation != null)
            {
                writer.WriteAttributeString(attributeName, this.LastValidation.ToString());
            }

            else if (string.Equals(fieldName,"Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }

            else if (string.Equals(fieldName,"OCSPAddress") && this.OCSPAddress != null)
            {
                writer.WriteAttributeString(attributeName, this.OCSPAddress.ToString());
            }

            else if (string.Equals(fieldName,"OCSPRequest") && this.OCSPRequest != null)
            {
                writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._OCSPRequest));
            }

            else if (string.Equals(fieldName,"OtherValidation") && this.OtherValidation != null)
            {
                writer.WriteAttributeString(attributeName, this.OtherValidation.ToString());
        	}

            else if (string.Equals(fieldName,"SHA2Type") && this.SHA2Type != null)
            {
                writer.WriteAttributeString(attributeName, this.SHA2Type.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHash") && this.SignatureHash != null)
            {
                writer.WriteAttributeString(attributeName, this.SignatureHash.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHashType") && this.SignatureHashType != null)
            {
                writer.WriteAttributeString(attributeName, this.SignatureHashType.ToString());
            }

            else if (string.Equals(fieldName,"SignatureVersion") && this.SignatureVersion != null)
            {
                writer.WriteAttributeString(attributeName, this.SignatureVersion.ToString());
            }

            else if (string.Equals(fieldName,"SignedBy") && this.SignedBy != null)
            {
                writer.WriteAttributeString(attributeName, this.SignedBy.ToString());
            }

            else if (string.Equals(fieldName,"SignedOn") && this.SignedOn != null)
            {
                writer.WriteAttributeString(attributeName, this.SignedOn.ToString());
        	}


            else if (string.Equals(fieldName,"Storage") && this.Storage != null)
            {
                writer.WriteAttributeString(attributeName, this.Storage.ToString());
            }


            else if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
        	}


            else if (string.Equals(fieldName,"ValidationError") && this.ValidationError != null)
            {
                writer.WriteAttributeString(attributeName, this.ValidationError.ToString());
            }

            else if (string.Equals(fieldName,"Validity") && this.Validity != null)
            {
                writer.WriteAttributeString(attributeName, this.Validity.ToString());
            }

            else if (string.Equals(fieldName,"ValidityWarning") && this.ValidityWarning != null)
            {
                writer.WriteAttributeString(attributeName, this.ValidityWarning.ToString());
        	}
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName,"BusinessCertificate") && this.BusinessCertificate != null)
            {
                writer.WriteStartElement(elementName);
                 XmlSerializationConfig business_certificate_config = null;
                 elemConfig.GetConfig(BusinessCertificate.GetSerializationTypeCode(), out business_certificate_config);

                BusinessCertificate.SerializeToXml(writer, business_certificate_config);
                writer.WriteEndElement();
        	}

            else if (string.Equals(fieldName,"CertificateIssuer") && this.CertificateIssuer != null)
            {
                writer.WriteElementString(elementName, this.CertificateIssuer.ToString());
            }

            else if (string.Equals(fieldName,"Description") && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
            }


            else if (string.Equals(fieldName,"FileId") && this.FileId != null)
            {
                writer.WriteElementString(elementName, this.FileId.ToString());
        	}

            else if (string.Equals(fieldName,"FormatedDate") && this.FormatedDate != null)
            {
                writer.WriteElementString(elementName, this.FormatedDate.ToString());
            }

            else if (string.Equals(fieldName,"HasEmbeddedSignature"))
            {
                writer.WriteElementString(elementName, this.HasEmbeddedSignature.ToString());
            }

            else if (string.Equals(fieldName,"Hash") && this.Hash != null)
            {
                writer.WriteElementString(elementName, this.Hash.ToString());
            }

            else if (string.Equals(fieldName,"HashSha1") && this.HashSha1 != null)
            {
                writer.WriteElementString(elementName, this.HashSha1.ToString());
            }

            else if (string.Equals(fieldName,"HashSha2") && this.HashSha2 != null)
            {
                writer.WriteElementString(elementName, this.HashSha2.ToString());
            }

            else if (string.Equals(fieldName,"IsFileValid") && this.IsFileValid != null)
            {
                writer.WriteElementString(elementName, this.IsFileValid.ToString());
        	}

            else if (string.Equals(fieldName,"IsTimeStamp"))
            {
                writer.WriteElementString(elementName, this.IsTimeStamp.ToString());
            }

            else if (string.Equals(fieldName,"LastValidation") && this.LastValidation != null)
            {
                writer.WriteElementString(elementName, this.LastValidation.ToString());
            }

            else if (string.Equals(fieldName,"Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
            }

            else if (string.Equals(fieldName,"OCSPAddress") && this.OCSPAddress != null)
            {
                writer.WriteElementString(elementName, this.OCSPAddress.ToString());
            }

            else if (string.Equals(fieldName,"OCSPRequest") && this.OCSPRequest != null)
            {
                writer.WriteElementString(elementName, Convert.ToBase64String(this.OCSPRequest));
            }

            else if (string.Equals(fieldName,"OtherValidation") && this.OtherValidation != null)
            {
                writer.WriteElementString(elementName, this.OtherValidation.ToString());
        	}

            else if (string.Equals(fieldName,"SHA2Type") && this.SHA2Type != null)
            {
                writer.WriteElementString(elementName, this.SHA2Type.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHash") && this.SignatureHash != null)
            {
                writer.WriteElementString(elementName, this.SignatureHash.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHashType") && this.SignatureHashType != null)
            {
                writer.WriteElementString(elementName, this.SignatureHashType.ToString());
            }

            else if (string.Equals(fieldName,"SignatureVersion") && this.SignatureVersion != null)
            {
                writer.WriteElementString(elementName, this.SignatureVersion.ToString());
            }

            else if (string.Equals(fieldName,"SignedBy") && this.SignedBy != null)
            {
                writer.WriteElementString(elementName, this.SignedBy.ToString());
            }

            else if (string.Equals(fieldName,"SignedOn") && this.SignedOn != null)
            {
                writer.WriteElementString(elementName, this.SignedOn.ToString());
        	}


            else if (string.Equals(fieldName,"Storage") && this.Storage != null)
            {
                writer.WriteElementString(elementName, this.Storage.ToString());
            }


            else if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
        	}


            else if (string.Equals(fieldName,"ValidationError") && this.ValidationError != null)
            {
                writer.WriteElementString(elementName, this.ValidationError.ToString());
            }

            else if (string.Equals(fieldName,"Validity") && this.Validity != null)
            {
                writer.WriteElementString(elementName, this.Validity.ToString());
            }

            else if (string.Equals(fieldName,"ValidityWarning") && this.ValidityWarning != null)
            {
                writer.WriteElementString(elementName, this.ValidityWarning.ToString());
        	}
        }

        protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName,"BusinessCertificate") && this.BusinessCertificate != null)
            {
                writer.WriteStartElement(elementName);
                 XmlSerializationConfig business_certificate_config = null;
                 elemConfig.GetConfig(BusinessCertificate.GetSerializationTypeCode(), out business_certificate_config);

                BusinessCertificate.SerializeToXml(writer, business_certificate_config);
                writer.WriteEndElement();
        	}

            else if (string.Equals(fieldName,"CertificateIssuer") && this.CertificateIssuer != null)
            {
                writer.WriteElementString(elementName, this.CertificateIssuer.ToString());
            }

            else if (string.Equals(fieldName,"Description") && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
            }


            else if (string.Equals(fieldName,"FileId") && this.FileId != null)
            {
                writer.WriteElementString(elementName, this.FileId.ToString());
        	}

            else if (string.Equals(fieldName,"FormatedDate") && this.FormatedDate != null)
            {
                writer.WriteElementString(elementName, this.FormatedDate.ToString());
            }

            else if (string.Equals(fieldName,"HasEmbeddedSignature"))
            {
                writer.WriteElementString(elementName, this.HasEmbeddedSignature.ToString());
            }

            else if (string.Equals(fieldName,"Hash") && this.Hash != null)
            {
                writer.WriteElementString(elementName, this.Hash.ToString());
            }

            else if (string.Equals(fieldName,"HashSha1") && this.HashSha1 != null)
            {
                writer.WriteElementString(elementName, this.HashSha1.ToString());
            }

            else if (string.Equals(fieldName,"HashSha2") && this.HashSha2 != null)
            {
                writer.WriteElementString(elementName, this.HashSha2.ToString());
            }

            else if (string.Equals(fieldName,"IsFileValid") && this.IsFileValid != null)
            {
                writer.WriteElementString(elementName, this.IsFileValid.ToString());
        	}

            else if (string.Equals(fieldName,"IsTimeStamp"))
            {
                writer.WriteElementString(elementName, this.IsTimeStamp.ToString());
            }

            else if (string.Equals(fieldName,"LastValidation") && this.LastValidation != null)
            {
                writer.WriteElementString(elementName, this.LastValidation.ToString());
            }

            else if (string.Equals(fieldName,"Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
            }

            else if (string.Equals(fieldName,"OCSPAddress") && this.OCSPAddress != null)
            {
                writer.WriteElementString(elementName, this.OCSPAddress.ToString());
            }

            else if (string.Equals(fieldName,"OCSPRequest") && this.OCSPRequest != null)
            {
                writer.WriteElementString(elementName, Convert.ToBase64String(this.OCSPRequest));
            }

            else if (string.Equals(fieldName,"OtherValidation") && this.OtherValidation != null)
            {
                writer.WriteElementString(elementName, this.OtherValidation.ToString());
        	}

            else if (string.Equals(fieldName,"SHA2Type") && this.SHA2Type != null)
            {
                writer.WriteElementString(elementName, this.SHA2Type.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHash") && this.SignatureHash != null)
            {
                writer.WriteElementString(elementName, this.SignatureHash.ToString());
            }

            else if (string.Equals(fieldName,"SignatureHashType") && this.SignatureHashType != null)
            {
                writer.WriteElementString(elementName, this.SignatureHashType.ToString());
            }

            else if (string.Equals(fieldName,"SignatureVersion") && this.SignatureVersion != null)
            {
                writer.WriteElementString(elementName, this.SignatureVersion.ToString());
            }

            else if (string.Equals(fieldName,"SignedBy") && this.SignedBy != null)
            {
                writer.WriteElementString(elementName, this.SignedBy.ToString());
            }

            else if (string.Equals(fieldName,"SignedOn") && this.SignedOn != null)
            {
                writer.WriteElementString(elementName, this.SignedOn.ToString());
        	}


            else if (string.Equals(fieldName,"Storage") && this.Storage != null)
            {
                writer.WriteElementString(elementName, this.Storage.ToString());
            }


            else if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
        	}


            else if (string.Equals(fieldName,"ValidationError") && this.ValidationError != null)
            {
                writer.WriteElementString(elementName, this.ValidationError.ToString());
            }

            else if (string.Equals(fieldName,"Validity") && this.Validity != null)
            {
                writer.WriteElementString(elementName, this.Validity.ToString());
            }

            else if (string.Equals(fieldName,"ValidityWarning") && this.ValidityWarning != null)
            {
                writer.WriteElementString(elementName, this.ValidityWarning.ToString());
        	}
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName,"BusinessCertificate"))
            {
                reader.Read();

                XmlSerializationConfig config = null;
          	    elemConfig.GetConfig(reader.Name, out config);
            
                this.BusinessCertificate = (Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificate)BaseEntityDeserializer.DeserializeFromXml<Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificate>(reader, config);
                reader.Read();
        	}

            else if (string.Equals(fieldName,"CertificateIssuer"))
            {
                reader.Read();
                 this.CertificateIssuer = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"Description"))
            {
                reader.Read();
                 this.Description = reader.Value;
                reader.Read();
            }


            else if (string.Equals(fieldName,"FileId"))
            {
                reader.Read();
                 this.FileId = reader.Value;
                reader.Read();
        	}

            else if (string.Equals(fieldName,"FormatedDate"))
            {
                reader.Read();
                 this.FormatedDate = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"HasEmbeddedSignature"))
            {
                reader.Read();
                 this.HasEmbeddedSignature = System.Convert.ToBoolean(reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName,"Hash"))
            {
                reader.Read();
                 this.Hash = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"HashSha1"))
            {
                reader.Read();
                 this.HashSha1 = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"HashSha2"))
            {
                reader.Read();
                 this.HashSha2 = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"IsFileValid"))
            {
                reader.Read();
                 this.IsFileValid = System.Convert.ToBoolean(reader.Value);
                reader.Read();
        	}

            else if (string.Equals(fieldName,"IsTimeStamp"))
            {
                reader.Read();
                 this.IsTimeStamp = System.Convert.ToBoolean(reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName,"LastValidation"))
            {
                reader.Read();
                 this.LastValidation = System.Convert.ToDateTime(reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName,"Name"))
            {
                reader.Read();
                 this.Name = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"OCSPAddress"))
            {
                reader.Read();
                 this.OCSPAddress = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"OCSPRequest"))
            {
                reader.Read();
                 this.OCSPRequest = System.Convert.FromBase64String(reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName,"OtherValidation"))
            {
                reader.Read();
                 this.OtherValidation = System.Convert.ToBoolean(reader.Value);
                reader.Read();
        	}

            else if (string.Equals(fieldName,"SHA2Type"))
            {
                reader.Read();
                 this.SHA2Type = (Fenlalio.CommonLibrary.Entities.Documents.SHA2TypeEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Documents.SHA2TypeEnum), reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName,"SignatureHash"))
            {
                reader.Read();
                 this.SignatureHash = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"SignatureHashType"))
            {
                reader.Read();
                 this.SignatureHashType = (Fenlalio.CommonLibrary.Entities.Documents.SignatureHashTypeEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Documents.SignatureHashTypeEnum), reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName,"SignatureVersion"))
            {
                reader.Read();
                 this.SignatureVersion = (Fenlalio.CommonLibrary.Entities.Documents.SignatureVersionEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Documents.SignatureVersionEnum), reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName,"SignedBy"))
            {
                reader.Read();
                 this.SignedBy = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"SignedOn"))
            {
                reader.Read();
                 this.SignedOn = System.Convert.ToDateTime(reader.Value);
                reader.Read();
        	}


            else if (string.Equals(fieldName,"Storage"))
            {
                reader.Read();
                 this.Storage = reader.Value;
                reader.Read();
            }


            else if (string.Equals(fieldName,"UniqueIdentifier"))
            {
                reader.Read();
                 this.UniqueIdentifier = reader.Value;
                reader.Read();
        	}


            else if (string.Equals(fieldName,"ValidationError"))
            {
                reader.Read();
                 this.ValidationError = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"Validity"))
            {
                reader.Read();
                 this.Validity = reader.Value;
                reader.Read();
            }

            else if (string.Equals(fieldName,"ValidityWarning"))
            {
                reader.Read();
                 this.ValidityWarning = System.Convert.ToBoolean(reader.Value);
                reader.Read();
        	}
        }
        ///<summary>
        /// Sets the value for the specified field.
        ///</summary>
        ///<param name="fieldName">Name of the target field.</param>
        ///<param name="fieldValue">Value to be set.</param>
        ///<exception cref="System.NotSupportedException">
        /// If the specified fieldName is a composition field.
        ///</exception>
        ///<exception cref="System.FormatException">
        /// If the specified value is not capable of being converted to the field type.
        ///</exception>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName,"BusinessCertificate"))
            {
                throw new System.NotSupportedException("Cannot set the value of the composition field named \"BusinessCertificate\" from a String because its not supported!");
            }

            else if (string.Equals(fieldName,"CertificateIssuer"))
            {
                _CertificateIssuer = fieldValue;
            }

            else if (string.Equals(fieldName,"Description"))
            {
                _Description = fieldValue;
            }


            else if (string.Equals(fieldName,"FileId"))
            {
                _FileId = fieldValue;
        	}

            else if (string.Equals(fieldName,"FormatedDate"))
            {
                _FormatedDate = fieldValue;
            }

            else if (string.Equals(fieldName,"HasEmbeddedSignature"))
            {
                _HasEmbeddedSignature = System.Convert.ToBoolean(fieldValue);
            }

            else if (string.Equals(fieldName,"Hash"))
            {
                _Hash = fieldValue;
            }

            else if (string.Equals(fieldName,"HashSha1"))
            {
                _HashSha1 = fieldValue;
            }

            else if (string.Equals(fieldName,"HashSha2"))
            {
                _HashSha2 = fieldValue;
            }

            else if (string.Equals(fieldName,"IsFileValid"))
            {
                _IsFileValid = fieldValue == null ? (bool?)null : System.Convert.ToBoolean(fieldValue);
        	}

            else if (string.Equals(fieldName,"IsTimeStamp"))
            {
                _IsTimeStamp = System.Convert.ToBoolean(fieldValue);
            }

            else if (string.Equals(fieldName,"LastValidation"))
            {
                _LastValidation = fieldValue == null ? (System.DateTime?)null : System.Convert.ToDateTime(fieldValue);
            }

            else if (string.Equals(fieldName,"Name"))
            {
                _Name = fieldValue;
            }

            else if (string.Equals(fieldName,"OCSPAddress"))
            {
                _OCSPAddress = fieldValue;
            }

            else if (string.Equals(fieldName,"OCSPRequest"))
            {
                _OCSPRequest = System.Convert.FromBase64String(fieldValue);
            }

            else if (string.Equals(fieldName,"OtherValidation"))
            {
                _OtherValidation = fieldValue == null ? (bool?)null : System.Convert.ToBoolean(fieldValue);
        	}

            else if (string.Equals(fieldName,"SHA2Type"))
            {
                _SHA2Type = (Fenlalio.CommonLibrary.Entities.Documents.SHA2TypeEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Documents.SHA2TypeEnum), fieldValue);
            }

            else if (string.Equals(fieldName,"SignatureHash"))
            {
                _SignatureHash = fieldValue;
            }

            else if (string.Equals(fieldName,"SignatureHashType"))
            {
                _SignatureHashType = (Fenlalio.CommonLibrary.Entities.Documents.SignatureHashTypeEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Documents.SignatureHashTypeEnum), fieldValue);
            }

            else if (string.Equals(fieldName,"SignatureVersion"))
            {
                _SignatureVersion = (Fenlalio.CommonLibrary.Entities.Documents.SignatureVersionEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Documents.SignatureVersionEnum), fieldValue);
            }

            else if (string.Equals(fieldName,"SignedBy"))
            {
                _SignedBy = fieldValue;
            }

            else if (string.Equals(fieldName,"SignedOn"))
            {
                _SignedOn = fieldValue == null ? (System.DateTime?)null : System.Convert.ToDateTime(fieldValue);
        	}


            else if (string.Equals(fieldName,"Storage"))
            {
                _Storage = fieldValue;
            }


            else if (string.Equals(fieldName,"UniqueIdentifier"))
            {
                UniqueIdentifier = fieldValue;
        	}


            else if (string.Equals(fieldName,"ValidationError"))
            {
                _ValidationError = fieldValue;
            }

            else if (string.Equals(fieldName,"Validity"))
            {
                _Validity = fieldValue;
            }

            else if (string.Equals(fieldName,"ValidityWarning"))
            {
                _ValidityWarning = fieldValue == null ? (bool?)null : System.Convert.ToBoolean(fieldValue);
        	}
            
        }

        ///<summary>
        /// Sets the value for the specified aggregation.
        ///</summary>
        ///<param name="fieldName">Name of the target aggregation.</param>
        ///<param name="value">Value to be set.</param>
        ///<exception cref="System.NotSupportedException">
        /// Always, since the entity has no writable aggregation.
        ///</exception>
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        ///<summary>
        /// Returns a list of informations regarding aggregations for the current type.
        ///</summary>
        ///<returns>A list of AggregationPropertyInformation instances.</returns>
        public override System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
        {
            System.Collections.Generic.List<AggregationPropertyInformation> aggregationsInfo = new System.Collections.Generic.List<AggregationPropertyInformation>();

            return aggregationsInfo;
        }

        ///<summary>
        ///Marks all child object (as deeply as specificed) as new. Usefull when cloning complex entities with childs.
        ///</summary>
        ///<param name="deep">Allows to configure if the marknew operation should be done deeply or not.</param>
        public override void MarkCompositionsNew(bool deep)
        {
            if (BusinessCertificate != null)
            {
                BusinessCertificate.MarkNew(deep);
            }
        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig classConfig;

                        classConfig = new XmlSerializationConfig();
                                    AttributeXmlSerializationConfig attributes = new AttributeXmlSerializationConfig();
                                    ElementXmlSerializationConfig elements = new ElementXmlSerializationConfig();

                                    classConfig.AddFieldSerialization("Id", attributes);
                                    classConfig.AddFieldSerialization("VersionNumber", attributes);
                                    classConfig.AddFieldSerialization("BusinessCertificate", elements);
                                    classConfig.AddFieldSerialization("CertificateIssuer", attributes);
                                    classConfig.AddFieldSerialization("Description", attributes);
                                    classConfig.AddFieldSerialization("FileId", attributes);
                                    classConfig.AddFieldSerialization("FormatedDate", attributes);
                                    classConfig.AddFieldSerialization("HasEmbeddedSignature", attributes);
                                    classConfig.AddFieldSerialization("Hash", attributes);
                                    classConfig.AddFieldSerialization("HashSha1", attributes);
                                    classConfig.AddFieldSerialization("HashSha2", attributes);
                                    classConfig.AddFieldSerialization("IsFileValid", attributes);
                                    classConfig.AddFieldSerialization("IsTimeStamp", attributes);
                                    classConfig.AddFieldSerialization("LastValidation", attributes);
                                    classConfig.AddFieldSerialization("Name", attributes);
                                    classConfig.AddFieldSerialization("OCSPAddress", attributes);
                                    classConfig.AddFieldSerialization("OCSPRequest", attributes);
                                    classConfig.AddFieldSerialization("OtherValidation", attributes);
                                    classConfig.AddFieldSerialization("SHA2Type", attributes);
                                    classConfig.AddFieldSerialization("SignatureHash", attributes);
                                    classConfig.AddFieldSerialization("SignatureHashType", attributes);
                                    classConfig.AddFieldSerialization("SignatureVersion", attributes);
                                    classConfig.AddFieldSerialization("SignedBy", attributes);
                                    classConfig.AddFieldSerialization("SignedOn", attributes);
                                    classConfig.AddFieldSerialization("Storage", attributes);
                                    classConfig.AddFieldSerialization("UniqueIdentifier", attributes);
                                    classConfig.AddFieldSerialization("ValidationError", attributes);
                                    classConfig.AddFieldSerialization("Validity", attributes);
                                    classConfig.AddFieldSerialization("ValidityWarning", attributes);

                        _defaultXmlConfig = classConfig;
                    }
                }
            }
            return _defaultXmlConfig;

        }
        
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        public override bool Equals(object other)
        {
            if (other is Signature)
            {
                return this.Equals((Signature)other, null); // dynamic configuration comparison options is only going to be supported via the comparison with an explicit entity
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        ///<summary>
        ///Compares with another instance of Signature based on a given configuration list.
        ///</summary>
        ///<param name="other">The other instance of Signature.</param>
        ///<param name="compareOptionsList">The configuration list is used to specificy in a more fine grained basis which properties should be compared or not.</param>
        ///<returns>True if they are equal based on the configurations, false otherwise.</returns>
        public bool Equals(Signature other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
		    return Equals(other, compareOptionsList, null);	
        }
        
        ///<summary>
        ///Compares with another instance of Signature based on a given configuration list.
        ///</summary>
        ///<param name="other">The other instance of Signature.</param>
        ///<param name="compareOptionsList">The configuration list is used to specificy in a more fine grained basis which properties should be compared or not.</param>
        ///<param name="compareHandler">The handler that will be called to determine if the objects should be compared or not.</param>
        ///<returns>True if they are equal based on the configurations, false otherwise.</returns>
        public bool Equals(Signature other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues; // if no specific comparison options exist, then compare ALL values!
                    
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("BusinessCertificate")))
                    {
                    	if ((other.BusinessCertificate == null && this.BusinessCertificate == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.BusinessCertificate != null && other.BusinessCertificate != null)
                    	{
                        	equals = this.BusinessCertificate.Equals(other.BusinessCertificate, compareOptionsList, compareHandler);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("CertificateIssuer")))
                    {
                    	if ((other.CertificateIssuer == null && this.CertificateIssuer == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.CertificateIssuer != null && other.CertificateIssuer != null)
                    	{
                        	equals = this.CertificateIssuer.Equals(other.CertificateIssuer);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Description")))
                    {
                    	if ((other.Description == null && this.Description == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.Description != null && other.Description != null)
                    	{
                        	equals = this.Description.Equals(other.Description);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("DocumentSignatures")))
                    {
                        if (other.DocumentSignaturesId == null && this.DocumentSignaturesId == null)
                            equals = true;
                        else if (this.DocumentSignaturesId != null && other.DocumentSignaturesId != null)
                        {
                            equals = this.DocumentSignaturesId.Equals(other.DocumentSignaturesId);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("FileId")))
                    {
                    	if ((other.FileId == null && this.FileId == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.FileId != null && other.FileId != null)
                    	{
                        	equals = this.FileId.Equals(other.FileId);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("FormatedDate")))
                    {
                    	if ((other.FormatedDate == null && this.FormatedDate == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.FormatedDate != null && other.FormatedDate != null)
                    	{
                        	equals = this.FormatedDate.Equals(other.FormatedDate);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("HasEmbeddedSignature")))
                    {
                        equals = this.HasEmbeddedSignature.Equals(other.HasEmbeddedSignature);
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Hash")))
                    {
                    	if ((other.Hash == null && this.Hash == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.Hash != null && other.Hash != null)
                    	{
                        	equals = this.Hash.Equals(other.Hash);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("HashSha1")))
                    {
                    	if ((other.HashSha1 == null && this.HashSha1 == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.HashSha1 != null && other.HashSha1 != null)
                    	{
                        	equals = this.HashSha1.Equals(other.HashSha1);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("HashSha2")))
                    {
                    	if ((other.HashSha2 == null && this.HashSha2 == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.HashSha2 != null && other.HashSha2 != null)
                    	{
                        	equals = this.HashSha2.Equals(other.HashSha2);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (compareAllValues && equals && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                    {
                        equals = this.Id.Equals(other.Id);
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("IsFileValid")))
                    {
                        if (other.IsFileValid == null && this.IsFileValid == null)
                            equals = true;
                        else if (this.IsFileValid != null && other.IsFileValid != null)
                        {
                            equals = this.IsFileValid.Equals(other.IsFileValid);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("IsTimeStamp")))
                    {
                        equals = this.IsTimeStamp.Equals(other.IsTimeStamp);
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("LastValidation")))
                    {
                        if (other.LastValidation == null && this.LastValidation == null)
                            equals = true;
                        else if (this.LastValidation != null && other.LastValidation != null)
                        {
                            equals = this.LastValidation.Equals(other.LastValidation);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Name")))
                    {
                    	if ((other.Name == null && this.Name == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.Name != null && other.Name != null)
                    	{
                        	equals = this.Name.Equals(other.Name);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("OCSPAddress")))
                    {
                    	if ((other.OCSPAddress == null && this.OCSPAddress == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.OCSPAddress != null && other.OCSPAddress != null)
                    	{
                        	equals = this.OCSPAddress.Equals(other.OCSPAddress);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("OCSPRequest")))
                    {
                    	if ((other.OCSPRequest == null && this.OCSPRequest == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.OCSPRequest != null && other.OCSPRequest != null)
                    	{
                        	equals = System.Linq.Enumerable.SequenceEqual(this.OCSPRequest, other.OCSPRequest);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("OtherValidation")))
                    {
                        if (other.OtherValidation == null && this.OtherValidation == null)
                            equals = true;
                        else if (this.OtherValidation != null && other.OtherValidation != null)
                        {
                            equals = this.OtherValidation.Equals(other.OtherValidation);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("SHA2Type")))
                    {
                        if (other.SHA2Type == null && this.SHA2Type == null)
                            equals = true;
                        else if (this.SHA2Type != null && other.SHA2Type != null)
                        {
                            equals = this.SHA2Type.Equals(other.SHA2Type);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("SignatureHash")))
                    {
                    	if ((other.SignatureHash == null && this.SignatureHash == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.SignatureHash != null && other.SignatureHash != null)
                    	{
                        	equals = this.SignatureHash.Equals(other.SignatureHash);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("SignatureHashType")))
                    {
                        if (other.SignatureHashType == null && this.SignatureHashType == null)
                            equals = true;
                        else if (this.SignatureHashType != null && other.SignatureHashType != null)
                        {
                            equals = this.SignatureHashType.Equals(other.SignatureHashType);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("SignatureVersion")))
                    {
                        if (other.SignatureVersion == null && this.SignatureVersion == null)
                            equals = true;
                        else if (this.SignatureVersion != null && other.SignatureVersion != null)
                        {
                            equals = this.SignatureVersion.Equals(other.SignatureVersion);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("SignedBy")))
                    {
                    	if ((other.SignedBy == null && this.SignedBy == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.SignedBy != null && other.SignedBy != null)
                    	{
                        	equals = this.SignedBy.Equals(other.SignedBy);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("SignedOn")))
                    {
                        if (other.SignedOn == null && this.SignedOn == null)
                            equals = true;
                        else if (this.SignedOn != null && other.SignedOn != null)
                        {
                            equals = this.SignedOn.Equals(other.SignedOn);
                        }
                        else
                            equals = false;
                    }


                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Storage")))
                    {
                    	if ((other.Storage == null && this.Storage == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.Storage != null && other.Storage != null)
                    	{
                        	equals = this.Storage.Equals(other.Storage);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }


                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("UniqueIdentifier")))
                    {
                    	if ((other.UniqueIdentifier == null && this.UniqueIdentifier == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.UniqueIdentifier != null && other.UniqueIdentifier != null)
                    	{
                        	equals = this.UniqueIdentifier.Equals(other.UniqueIdentifier);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }


                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("ValidationError")))
                    {
                    	if ((other.ValidationError == null && this.ValidationError == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.ValidationError != null && other.ValidationError != null)
                    	{
                        	equals = this.ValidationError.Equals(other.ValidationError);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Validity")))
                    {
                    	if ((other.Validity == null && this.Validity == null))
                    	{
                        	equals = true;
                    	}
                    	else if (this.Validity != null && other.Validity != null)
                    	{
                        	equals = this.Validity.Equals(other.Validity);
                    	}
                    	else
                    	{
                        	equals = false;
                    	}
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("ValidityWarning")))
                    {
                        if (other.ValidityWarning == null && this.ValidityWarning == null)
                            equals = true;
                        else if (this.ValidityWarning != null && other.ValidityWarning != null)
                        {
                            equals = this.ValidityWarning.Equals(other.ValidityWarning);
                        }
                        else
                            equals = false;
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("FenlalioReceiptAttachmentSignatures")))
                    {
                        if (other.FenlalioReceiptAttachmentSignaturesId == null && this.FenlalioReceiptAttachmentSignaturesId == null)
                            equals = true;
                        else if (this.FenlalioReceiptAttachmentSignaturesId != null && other.FenlalioReceiptAttachmentSignaturesId != null)
                        {
                            equals = this.FenlalioReceiptAttachmentSignaturesId.Equals(other.FenlalioReceiptAttachmentSignaturesId);
                        }
                        else
                            equals = false;
                    }
                }
                else
                {
                    equals = false;
                }
            }
            return equals;
        }

        ///<summary>
        ///Returns the repository instance associated with the current type.
        ///</summary>
        ///<returns>The static repository instance.</returns>
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
		    return Repository;
        }        
       
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            Signature entityObj = (Signature)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
            {
                foreach (string property in this.DirtyProperties.Keys)
                {
                    switch (property)
                    {

                        case "CertificateIssuer":
                            if (!(object.Equals(this.GetPersistenceValue("CertificateIssuer"), entityObj.CertificateIssuer)))
                            {
                                return false;
                            }
                            break;

                        case "Description":
                            if (!(object.Equals(this.GetPersistenceValue("Description"), entityObj.Description)))
                            {
                                return false;
                            }
                            break;

                        case "FileId":
                            if (!(object.Equals(this.GetPersistenceValue("FileId"), entityObj.FileId)))
                            {
                                return false;
                            }
                            break;

                        case "FormatedDate":
                            if (!(object.Equals(this.GetPersistenceValue("FormatedDate"), entityObj.FormatedDate)))
                            {
                                return false;
                            }
                            break;

                        case "HasEmbeddedSignature":
                            if (!(object.Equals(this.GetPersistenceValue("HasEmbeddedSignature"), entityObj.HasEmbeddedSignature)))
                            {
                                return false;
                            }
                            break;

                        case "Hash":
                            if (!(object.Equals(this.GetPersistenceValue("Hash"), entityObj.Hash)))
                            {
                                return false;
                            }
                            break;

                        case "HashSha1":
                            if (!(object.Equals(this.GetPersistenceValue("HashSha1"), entityObj.HashSha1)))
                            {
                                return false;
                            }
                            break;

                        case "HashSha2":
                            if (!(object.Equals(this.GetPersistenceValue("HashSha2"), entityObj.HashSha2)))
                            {
                                return false;
                            }
                            break;

                        case "IsFileValid":
                            if (!(object.Equals(this.GetPersistenceValue("IsFileValid"), entityObj.IsFileValid)))
                            {
                                return false;
                            }
                            break;

                        case "IsTimeStamp":
                            if (!(object.Equals(this.GetPersistenceValue("IsTimeStamp"), entityObj.IsTimeStamp)))
                            {
                                return false;
                            }
                            break;

                        case "LastValidation":
                            if (!(object.Equals(this.GetPersistenceValue("LastValidation"), entityObj.LastValidation)))
                            {
                                return false;
                            }
                            break;

                        case "Name":
                            if (!(object.Equals(this.GetPersistenceValue("Name"), entityObj.Name)))
                            {
                                return false;
                            }
                            break;

                        case "OCSPAddress":
                            if (!(object.Equals(this.GetPersistenceValue("OCSPAddress"), entityObj.OCSPAddress)))
                            {
                                return false;
                            }
                            break;

                        case "OCSPRequest":
                            if (!(object.Equals(this.GetPersistenceValue("OCSPRequest"), entityObj.OCSPRequest)))
                            {
                                return false;
                            }
                            break;

                        case "OtherValidation":
                            if (!(object.Equals(this.GetPersistenceValue("OtherValidation"), entityObj.OtherValidation)))
                            {
                                return false;
                            }
                            break;

                        case "SHA2Type":
                            if (!(object.Equals(this.GetPersistenceValue("SHA2Type"), entityObj.SHA2Type)))
                            {
                                return false;
                            }
                            break;

                        case "SignatureHash":
                            if (!(object.Equals(this.GetPersistenceValue("SignatureHash"), entityObj.SignatureHash)))
                            {
                                return false;
                            }
                            break;

                        case "SignatureHashType":
                            if (!(object.Equals(this.GetPersistenceValue("SignatureHashType"), entityObj.SignatureHashType)))
                            {
                                return false;
                            }
                            break;

                        case "SignatureVersion":
                            if (!(object.Equals(this.GetPersistenceValue("SignatureVersion"), entityObj.SignatureVersion)))
                            {
                                return false;
                            }
                            break;

                        case "SignedBy":
                            if (!(object.Equals(this.GetPersistenceValue("SignedBy"), entityObj.SignedBy)))
                            {
                                return false;
                            }
                            break;

                        case "SignedOn":
                            if (!(object.Equals(this.GetPersistenceValue("SignedOn"), entityObj.SignedOn)))
                            {
                                return false;
                            }
                            break;

                        case "Storage":
                            if (!(object.Equals(this.GetPersistenceValue("Storage"), entityObj.Storage)))
                            {
                                return false;
                            }
                            break;

                        case "UniqueIdentifier":
                            if (!(object.Equals(this.GetPersistenceValue("UniqueIdentifier"), entityObj.UniqueIdentifier)))
                            {
                                return false;
                            }
                            break;

                        case "ValidationError":
                            if (!(object.Equals(this.GetPersistenceValue("ValidationError"), entityObj.ValidationError)))
                            {
                                return false;
                            }
                            break;

                        case "Validity":
                            if (!(object.Equals(this.GetPersistenceValue("Validity"), entityObj.Validity)))
                            {
                                return false;
                            }
                            break;

                        case "ValidityWarning":
                            if (!(object.Equals(this.GetPersistenceValue("ValidityWarning"), entityObj.ValidityWarning)))
                            {
                                return false;
                            }
                            break;

                    }
                }
                return true;
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            Signature entityObj = (Signature)entity;
            if (!IsDirtyProperty("CertificateIssuer")) CertificateIssuer = entityObj.CertificateIssuer;
            if (!IsDirtyProperty("Description")) Description = entityObj.Description;
            if (!IsDirtyProperty("FileId")) FileId = entityObj.FileId;
            if (!IsDirtyProperty("FormatedDate")) FormatedDate = entityObj.FormatedDate;
            if (!IsDirtyProperty("HasEmbeddedSignature")) HasEmbeddedSignature = entityObj.HasEmbeddedSignature;
            if (!IsDirtyProperty("Hash")) Hash = entityObj.Hash;
            if (!IsDirtyProperty("HashSha1")) HashSha1 = entityObj.HashSha1;
            if (!IsDirtyProperty("HashSha2")) HashSha2 = entityObj.HashSha2;
            if (!IsDirtyProperty("IsFileValid")) IsFileValid = entityObj.IsFileValid;
            if (!IsDirtyProperty("IsTimeStamp")) IsTimeStamp = entityObj.IsTimeStamp;
            if (!IsDirtyProperty("LastValidation")) LastValidation = entityObj.LastValidation;
            if (!IsDirtyProperty("Name")) Name = entityObj.Name;
            if (!IsDirtyProperty("OCSPAddress")) OCSPAddress = entityObj.OCSPAddress;
            if (!IsDirtyProperty("OCSPRequest")) OCSPRequest = entityObj.OCSPRequest;
            if (!IsDirtyProperty("OtherValidation")) OtherValidation = entityObj.OtherValidation;
            if (!IsDirtyProperty("SHA2Type")) SHA2Type = entityObj.SHA2Type;
            if (!IsDirtyProperty("SignatureHash")) SignatureHash = entityObj.SignatureHash;
            if (!IsDirtyProperty("SignatureHashType")) SignatureHashType = entityObj.SignatureHashType;
            if (!IsDirtyProperty("SignatureVersion")) SignatureVersion = entityObj.SignatureVersion;
            if (!IsDirtyProperty("SignedBy")) SignedBy = entityObj.SignedBy;
            if (!IsDirtyProperty("SignedOn")) SignedOn = entityObj.SignedOn;
            if (!IsDirtyProperty("Storage")) Storage = entityObj.Storage;
            if (!IsDirtyProperty("UniqueIdentifier")) UniqueIdentifier = entityObj.UniqueIdentifier;
            if (!IsDirtyProperty("ValidationError")) ValidationError = entityObj.ValidationError;
            if (!IsDirtyProperty("Validity")) Validity = entityObj.Validity;
            if (!IsDirtyProperty("ValidityWarning")) ValidityWarning = entityObj.ValidityWarning;
            VersionNumber = entityObj.VersionNumber;
        }

		// Events
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
		}

		///<summary>
		/// Fills this instance from a database data reader.
        ///</summary>
		///<param name="dr">The data reader to retrieve the data from.</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Description"))) 
			{ 
				_Description = BaseEntity.GetString(dr, "Description"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("DocumentSignatures"))) 
			{ 
				_DocumentSignaturesId = BaseEntity.GetInt64(dr, "DocumentSignatures"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FileId"))) 
			{ 
				_FileId = BaseEntity.GetString(dr, "FileId"); 
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HasEmbeddedSignature"))) { _HasEmbeddedSignature = BaseEntity.GetBoolean(dr, "HasEmbeddedSignature"); }

			if (!dr.IsDBNull(dr.GetOrdinal("Hash"))) 
			{ 
				_Hash = BaseEntity.GetString(dr, "Hash"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("HashSha1"))) 
			{ 
				_HashSha1 = BaseEntity.GetString(dr, "HashSha1"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("HashSha2"))) 
			{ 
				_HashSha2 = BaseEntity.GetString(dr, "HashSha2"); 
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsFileValid"))) { _IsFileValid = BaseEntity.GetBoolean(dr, "IsFileValid"); }
			if (!dr.IsDBNull(dr.GetOrdinal("IsTimeStamp"))) { _IsTimeStamp = BaseEntity.GetBoolean(dr, "IsTimeStamp"); }
			if (!dr.IsDBNull(dr.GetOrdinal("LastValidation"))) { _LastValidation = BaseEntity.GetDateTime(dr, "LastValidation"); }

			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) 
			{ 
				_Name = BaseEntity.GetString(dr, "Name"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("OCSPAddress"))) 
			{ 
				_OCSPAddress = BaseEntity.GetString(dr, "OCSPAddress"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("OCSPRequest")))
			{
				long fieldLen = BaseEntity.GetBytes(dr, "OCSPRequest", 0, null, 0, 0);
				_OCSPRequest = new byte[fieldLen];
				int max = int.MaxValue;
				long bytesRead = 0;
				int bufferIndex = 0;
				while (bytesRead < fieldLen)
				{
					bytesRead = bytesRead + BaseEntity.GetBytes(dr, "OCSPRequest", bufferIndex, _OCSPRequest, bufferIndex, max); 
					bufferIndex = bufferIndex + max;
				}

			}
			if (!dr.IsDBNull(dr.GetOrdinal("OtherValidation"))) { _OtherValidation = BaseEntity.GetBoolean(dr, "OtherValidation"); }
			if (!dr.IsDBNull(dr.GetOrdinal("SHA2Type"))) { _SHA2Type = (SHA2TypeEnum)BaseEntity.GetInt32(dr, "SHA2Type"); }

			if (!dr.IsDBNull(dr.GetOrdinal("SignatureHash"))) 
			{ 
				_SignatureHash = BaseEntity.GetString(dr, "SignatureHash"); 
			}
			if (!dr.IsDBNull(dr.GetOrdinal("SignatureHashType"))) { _SignatureHashType = (SignatureHashTypeEnum)BaseEntity.GetInt32(dr, "SignatureHashType"); }
			if (!dr.IsDBNull(dr.GetOrdinal("SignatureVersion"))) { _SignatureVersion = (SignatureVersionEnum)BaseEntity.GetInt32(dr, "SignatureVersion"); }

			if (!dr.IsDBNull(dr.GetOrdinal("SignedBy"))) 
			{ 
				_SignedBy = BaseEntity.GetString(dr, "SignedBy"); 
			}
			if (!dr.IsDBNull(dr.GetOrdinal("SignedOn"))) { _SignedOn = BaseEntity.GetDateTime(dr, "SignedOn"); }

			if (!dr.IsDBNull(dr.GetOrdinal("Storage"))) 
			{ 
				_Storage = BaseEntity.GetString(dr, "Storage"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("ValidationError"))) 
			{ 
				_ValidationError = BaseEntity.GetString(dr, "ValidationError"); 
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioReceiptAttachmentSignatures"))) 
			{ 
				_FenlalioReceiptAttachmentSignaturesId = BaseEntity.GetInt64(dr, "FenlalioReceiptAttachmentSignatures"); 
			}
		}

        public virtual void Validate()
        {
        }

        protected SignatureGenerated()
        {
        }

		#endregion
        #region Indexing

        public static bool IsIndexable { get { return true; } }

        public override string GetIndexRawData()
        {
            StringBuilder indexRawDataSB = new StringBuilder();

            if (BusinessCertificate != null) { indexRawDataSB.Append(BusinessCertificate.GetIndexRawData()); }
            indexRawDataSB.Append(' '); indexRawDataSB.Append(FileId);
            return indexRawDataSB.ToString().Trim();
        }

        #endregion
    }
}
