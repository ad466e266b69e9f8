using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Configuration;
using System.Linq;
using System.Collections.Generic;
using System.Resources;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// Represents the additional information of a Attachment type Object (an item in the list fenlalioReceipt).Links : FenlalioReceipt,AttachmentType.
	/// </summary>
	/// <remarks>
	/// <para>Generated automatically.</para>
	/// <para>WARNING: Do not modify this file because it will be overwritten if code is regenerated!</para>
	/// </remarks>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=1686814010, XmlElementName="Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment")]
	public abstract class FenlalioReceiptAttachmentGenerated : BaseEntity
	{
		#region Class Members

		public const String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment";
		public const String ENTITY_NAME = "FenlalioReceiptAttachment";

		private System.Nullable<AttachmentTypeEnum> _AttachmentType;
		private System.String _ItemUniqueIdentifier;
		private System.String _ItemReference;
		private System.String _Name;
		private System.String _Description;
		private System.String _VAT;
		private System.Nullable<System.Int64> _ItemId;
		private System.Nullable<DateTime> _ItemDate;
		private System.Boolean _IsSigned;
		private System.Boolean _IsEncrypted;
		private System.Nullable<SubmissionTypeEnum> _SubmissionType;
		private EntityList<Signature> _Signatures;
		private System.Nullable<System.Int64> _FenlalioReceiptAttachmentsId;
		private FenlalioReceipt _FenlalioReceiptAttachments;


		/// <summary>
		/// Returns a string containing the qualified class name.
		/// </summary>
		public override String ClassName{get{ return CLASS_NAME; }}


		/// <summary>
		/// Returns a string with entity name.
		/// </summary>
		public override String EntityName{get{ return ENTITY_NAME; }}

		public virtual System.Nullable<AttachmentTypeEnum> AttachmentType
		{
			get
			{
				return this._AttachmentType;
			}
			set
			{
				if (!CompareProperty(_AttachmentType, value))
				{
					AddPersistenceValue("AttachmentType", this._AttachmentType);
					this._AttachmentType = value;
				}
			}
		}


		public virtual System.String ItemUniqueIdentifier
		{
			get
			{
				return this._ItemUniqueIdentifier;
			}
			set
			{
				if (!CompareProperty(_ItemUniqueIdentifier, value))
				{
					AddPersistenceValue("ItemUniqueIdentifier", this._ItemUniqueIdentifier);
					this._ItemUniqueIdentifier = value;
				}
			}
		}


		public virtual System.String ItemReference
		{
			get
			{
				return this._ItemReference;
			}
			set
			{
				if (!CompareProperty(_ItemReference, value))
				{
					AddPersistenceValue("ItemReference", this._ItemReference);
					this._ItemReference = value;
				}
			}
		}


		public virtual System.String Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", this._Name);
					this._Name = value;
				}
			}
		}


		public virtual System.String Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if (!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", this._Description);
					this._Description = value;
				}
			}
		}


		public virtual System.String VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if (!CompareProperty(_VAT, value))
				{
					AddPersistenceValue("VAT", this._VAT);
					this._VAT = value;
				}
			}
		}


		public virtual System.Nullable<System.Int64> ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if (!CompareProperty(_ItemId, value))
				{
					AddPersistenceValue("ItemId", this._ItemId);
					this._ItemId = value;
				}
			}
		}


		public virtual System.Nullable<DateTime> ItemDate
		{
			get
			{
				return this._ItemDate;
			}
			set
			{
				if (!CompareProperty(_ItemDate, value))
				{
					AddPersistenceValue("ItemDate", this._ItemDate);
					this._ItemDate = value;
				}
			}
		}


		public virtual System.Boolean IsSigned
		{
			get
			{
				return this._IsSigned;
			}
			set
			{
				if (!CompareProperty(_IsSigned, value))
				{
					AddPersistenceValue("IsSigned", this._IsSigned);
					this._IsSigned = value;
				}
			}
		}


		public virtual System.Boolean IsEncrypted
		{
			get
			{
				return this._IsEncrypted;
			}
			set
			{
				if (!CompareProperty(_IsEncrypted, value))
				{
					AddPersistenceValue("IsEncrypted", this._IsEncrypted);
					this._IsEncrypted = value;
				}
			}
		}


		public virtual System.Nullable<SubmissionTypeEnum> SubmissionType
		{
			get
			{
				return this._SubmissionType;
			}
			set
			{
				if (!CompareProperty(_SubmissionType, value))
				{
					AddPersistenceValue("SubmissionType", this._SubmissionType);
					this._SubmissionType = value;
				}
			}
		}

		/// <summary>
		/// Returns the composition property Signatures.
		/// </summary>
		public virtual EntityList<Signature> Signatures
		{
			get
			{
				if(_Signatures == null)
				{
			        if(this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.PendingDelete)
					{
			            this._Signatures = new EntityList<Signature>(new List<Signature>(), 0, Int32.MaxValue );
					}
					else if(this.Id > 0)
					{
						this._Signatures = SignatureGenerated.Repository.ByFenlalioReceiptAttachmentSignatures(this.Id);
			            foreach(Signature tmp in this._Signatures)
			            {
			                tmp.FenlalioReceiptAttachmentSignatures = (FenlalioReceiptAttachment)this;
			            }
					}
			        _Signatures.AddedItem += OnSignatureAddedToSignatures;
			        _Signatures.RemovedItem += OnSignatureRemovedFromSignatures;

				}
				return this._Signatures;
			}
			set
			{
				if (this._Signatures != value)
				{
					if (this._Signatures != null)
					{
				        _Signatures.AddedItem -= OnSignatureAddedToSignatures;
				        _Signatures.RemovedItem -= OnSignatureRemovedFromSignatures;
						foreach(var item in this._Signatures)
						{
							item.FenlalioReceiptAttachmentSignatures = null;
						}
					}
					this._Signatures = value;
					if (this._Signatures != null)
					{
				        _Signatures.AddedItem += OnSignatureAddedToSignatures;
				        _Signatures.RemovedItem += OnSignatureRemovedFromSignatures;
						foreach(var item in this._Signatures)
						{
							item.FenlalioReceiptAttachmentSignatures = (FenlalioReceiptAttachment)this;
						}
					}
				}
			}
		}

		protected virtual void OnSignatureAddedToSignatures(CustomListEventArgs<Signature> args)
		{
			args.Item.FenlalioReceiptAttachmentSignatures = (FenlalioReceiptAttachment)this;
		}

		protected virtual void OnSignatureRemovedFromSignatures(CustomListEventArgs<Signature> args)
		{
			args.Item.FenlalioReceiptAttachmentSignatures = null;
		}


		/// <summary>
		/// Returns true if the composition property Signatures was loaded. False otherwise.
		/// </summary>
		public virtual bool SignaturesFilled
		{
			get {
				return this._Signatures != null && this._Signatures.Count > 0;
			}
		}

		/// <summary>
		/// Returns true if the list Signatures has removed items.
		/// </summary>
		public virtual bool SignaturesRemovedIdsFilled
		{
			get {
				return this._Signatures != null &&  this._Signatures.RemovedIds.Count > 0;
			}
		}

		/// <summary>
		/// Returns the parent FenlalioReceiptAttachments.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual FenlalioReceipt FenlalioReceiptAttachments
		{
			get
			{
				if (this.RuntimeState != BaseEntityStateEnum.PendingDelete && this._FenlalioReceiptAttachments == null) {
					if ( this._FenlalioReceiptAttachmentsId > 0 && this._FenlalioReceiptAttachmentsId != null) {
						this._FenlalioReceiptAttachments = FenlalioReceiptGenerated.Repository.GetById((System.Int64)this._FenlalioReceiptAttachmentsId);
					}
				}
				return this._FenlalioReceiptAttachments;
			}
			set
			{
				if (_FenlalioReceiptAttachments != value)
				{
					this._FenlalioReceiptAttachments = value;
				}
			    if (null == value)
			        FenlalioReceiptAttachmentsId = null;
			    else
			        FenlalioReceiptAttachmentsId = value.Id;
			}
		}

		/// <summary>
		/// Returns the id of the 0..1 parent FenlalioReceiptAttachments.
		/// </summary>
		public virtual System.Nullable<System.Int64> FenlalioReceiptAttachmentsId
		{
			get
			{
				if (null != this._FenlalioReceiptAttachments &&
					(this._FenlalioReceiptAttachments.Id != _FenlalioReceiptAttachmentsId ||
						_FenlalioReceiptAttachmentsId == null))
				{
					_FenlalioReceiptAttachmentsId = _FenlalioReceiptAttachments.Id;
				}
				return this._FenlalioReceiptAttachmentsId;
			}
			set
			{
				if (!CompareProperty(_FenlalioReceiptAttachmentsId, value))
				{
					if(null != this._FenlalioReceiptAttachments && (this._FenlalioReceiptAttachments.Id != value || null == value))
					{
						this._FenlalioReceiptAttachments = null;
					}
					this.AddPersistenceValue("FenlalioReceiptAttachmentsId", _FenlalioReceiptAttachmentsId);
					this._FenlalioReceiptAttachmentsId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if the 0..1 parent FenlalioReceiptAttachments was loaded.
		/// </summary>
		public virtual bool FenlalioReceiptAttachmentsFilled
		{
			get
			{
				return this._FenlalioReceiptAttachmentsId != null;
			}
		}

		/// <summary>
		/// Returns a string with the entity unique code built by concatenating the unique-key properties of the entity
		/// </summary>
		public override String GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
		#endregion

		#region Data Access methods

		static FenlalioReceiptAttachmentRepository repository;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		static readonly string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		/// <summary>
		/// Entity Repository object
		/// </summary>
		public static FenlalioReceiptAttachmentRepository Repository
		{
			 get
			 {
			     if (null == repository)
			     {
			         lock (typeof(FenlalioReceiptAttachment))
			         {
			             if (null == repository)
			             {
			                 FenlalioReceiptAttachmentRepository newRepository = new FenlalioReceiptAttachmentRepository(dataBaseName);
							 newRepository.Initialize();
							 repository = newRepository;
			             }//if
			         }//lock
			     }//if
			     return repository;
			 }
			 set
			 {
			     repository = value;
			 }
		}

		/// <summary>
		/// Saves the object to database.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((FenlalioReceiptAttachment)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes the object from database.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((FenlalioReceiptAttachment)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		#endregion

		#region New, Clone, Equals Methods

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones the entity specifying if it should be marked as new or not
		/// </summary>
		/// <param name="markAsNew">A bool value indicating if the clone should be marked as new or not</param>
		/// <returns></returns>
		public virtual FenlalioReceiptAttachment Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Clones the entity specifying if it should be marked as new or not
		/// </summary>
		/// <param name="configuration">Specifies how the entity should be cloned</param>
		/// <returns></returns>
		public virtual FenlalioReceiptAttachment Clone(EntityCloneConfiguration configuration)
		{
			FenlalioReceiptAttachment copy = new FenlalioReceiptAttachment();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				copy.FenlalioReceiptAttachmentsId = this.FenlalioReceiptAttachmentsId;
			}
			copy.AttachmentType = this.AttachmentType;
			copy.Description = this.Description;
			copy.Id = Id;
			copy.IsEncrypted = this.IsEncrypted;
			copy.IsSigned = this.IsSigned;
			copy.ItemDate = this.ItemDate;
			copy.ItemId = this.ItemId;
			copy.ItemReference = this.ItemReference;
			copy.ItemUniqueIdentifier = this.ItemUniqueIdentifier;
			copy.Name = this.Name;
			if(this.Signatures != null && !configuration.WithoutChilds && this.Signatures.Count > 0 )
			{
				copy.Signatures = new EntityList<Signature>(new List<Signature>(), 0, Int32.MaxValue );
				foreach(Signature signature in this.Signatures)
				{
					Signature tmpSignature = signature.Clone(configuration);
					tmpSignature.FenlalioReceiptAttachmentSignatures = copy;
					copy.Signatures.Add(tmpSignature);
				}
			}
			copy.SubmissionType = this.SubmissionType;
			copy.VAT = this.VAT;
			copy.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				copy.MarkNew();
				copy.Id = GenerateRandomId();
			}
			return copy;

		}

		#endregion

		#region De/serialization methods

		#region Binary methods

		public override int GetSerializationTypeCode() { return 1686814010; }

		public override String GetXmlSerializationElementName()
		{
		    return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (AttachmentType != null) 
			{
				bw.Write((short)1);
				bw.Write(((System.Int32)this.AttachmentType).GetHashCode());
			}

			if (Description != null) 
			{
				bw.Write((short)10);
				bw.Write(this.Description);
			}

			bw.Write((short)12);
			bw.Write(this.IsEncrypted);

			bw.Write((short)13);
			bw.Write(this.IsSigned);

			if (ItemDate != null) 
			{
				bw.Write((short)14);
				bw.Write(((System.DateTime)this.ItemDate).Ticks);
			}

			if (ItemId != null) 
			{
				bw.Write((short)15);
				bw.Write((System.Int64)this.ItemId);
			}

			if (ItemReference != null) 
			{
				bw.Write((short)16);
				bw.Write(this.ItemReference);
			}

			if (ItemUniqueIdentifier != null) 
			{
				bw.Write((short)17);
				bw.Write(this.ItemUniqueIdentifier);
			}

			if (Name != null) 
			{
				bw.Write((short)18);
				bw.Write(this.Name);
			}

			if(this.Signatures != null && (this.Signatures.Count > 0 || (this.Signatures.RemovedIds != null && this.Signatures.RemovedIds.Count > 0)))
			{
				bw.Write((short)20);
				int signaturesCount = this.Signatures == null? 0: this.Signatures.Count;
				int removedSignaturesCount = this.Signatures == null || this.Signatures.RemovedIds == null? 0:this.Signatures.RemovedIds.Count;
				bw.Write(signaturesCount);
				bw.Write(removedSignaturesCount);
				for (int signaturesIterator = 0; signaturesIterator < signaturesCount; signaturesIterator++)
				{
					this.Signatures[signaturesIterator].SerializeToBinary(bw);
				}//for
				for (int signaturesIterator = 0; signaturesIterator < removedSignaturesCount; signaturesIterator++)
				{
					bw.Write((Int64)this.Signatures.RemovedIds[signaturesIterator]);
				}//for
			}

			if (SubmissionType != null) 
			{
				bw.Write((short)21);
				bw.Write(((System.Int32)this.SubmissionType).GetHashCode());
			}

			if (VAT != null) 
			{
				bw.Write((short)22);
				bw.Write(this.VAT);
			}

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}


		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(Int16 fieldSeparator = br.ReadInt16();
				fieldSeparator != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldSeparator != END_OF_SERIALIZATION_STREAM_TOKEN;
				fieldSeparator = br.ReadInt16())
			{
				if(0 == fieldSeparator)
				{
					 base.DeserializeFieldsFromBinary(br);
				}
				else if (1 == fieldSeparator)
				{
					 AttachmentType = new System.Nullable<AttachmentTypeEnum>((AttachmentTypeEnum)br.ReadInt32());
				}
				else if (10 == fieldSeparator)
				{
					 Description = br.ReadString();
				}
				else if (12 == fieldSeparator)
				{
					 IsEncrypted = br.ReadBoolean();
				}
				else if (13 == fieldSeparator)
				{
					 IsSigned = br.ReadBoolean();
				}
				else if (14 == fieldSeparator)
				{
					 ItemDate = new System.Nullable<DateTime>(new DateTime(br.ReadInt64()));
				}
				else if (15 == fieldSeparator)
				{
					 ItemId = new System.Nullable<System.Int64>(br.ReadInt64());
				}
				else if (16 == fieldSeparator)
				{
					 ItemReference = br.ReadString();
				}
				else if (17 == fieldSeparator)
				{
					 ItemUniqueIdentifier = br.ReadString();
				}
				else if (18 == fieldSeparator)
				{
					 Name = br.ReadString();
				}
				else if(20 == fieldSeparator)
				{
					Int32 signaturesCount = br.ReadInt32();
					Int32	removedSignaturesCount = br.ReadInt32();
					this.Signatures = new EntityList<Signature>(signaturesCount);
					for (int signaturesIterator = 0; signaturesIterator < signaturesCount; signaturesIterator++)
					{
						this.Signatures.Add((Signature)BaseEntityDeserializer.DeserializeFromBinary<Signature>(br));
					}
					for (int signaturesIterator = 0; signaturesIterator < removedSignaturesCount; signaturesIterator++)
					{
						this.Signatures.RemovedIds.Add(br.ReadInt64());
					}

				}
				else if (21 == fieldSeparator)
				{
					 SubmissionType = new System.Nullable<SubmissionTypeEnum>((SubmissionTypeEnum)br.ReadInt32());
				}
				else if (22 == fieldSeparator)
				{
					 VAT = br.ReadString();
				}
			}
		}
		#endregion

		#region Xml methods

		#region Xml as Attribute

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "AttachmentType"))
			{
				if (AttachmentType != null)
				{
					writer.WriteAttributeString(attributeName, (this.AttachmentType).ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "Description"))
			{
				if (Description != null)
				{
					writer.WriteAttributeString(attributeName, (this.Description).ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "IsEncrypted"))
			{
				writer.WriteAttributeString(attributeName, (this.IsEncrypted).ToString());

				return;
			}
			if(String.Equals(fieldName, "IsSigned"))
			{
				writer.WriteAttributeString(attributeName, (this.IsSigned).ToString());

				return;
			}
			if(String.Equals(fieldName, "ItemDate"))
			{
					if (ItemDate != null)
					{
				writer.WriteAttributeString(attributeName, ((System.DateTime)this.ItemDate).ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
					}

				return;
			}
			if(String.Equals(fieldName, "ItemId"))
			{
				if ( this.ItemId != null)
				{
				writer.WriteAttributeString(attributeName, (this._ItemId).ToString());
				}

				return;
			}
			if(String.Equals(fieldName, "ItemReference"))
			{
				if (ItemReference != null)
				{
					writer.WriteAttributeString(attributeName, (this.ItemReference).ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "ItemUniqueIdentifier"))
			{
				if (ItemUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, (this.ItemUniqueIdentifier).ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, (this.Name).ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "Signatures"))
			{
				if(Signatures != null && Signatures.Count > 0)
				{
					writer.WriteAttributeString(attributeName, (this.Signatures).ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SubmissionType"))
			{
				if (SubmissionType != null)
				{
					writer.WriteAttributeString(attributeName, (this.SubmissionType).ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "VAT"))
			{
				if (VAT != null)
				{
					writer.WriteAttributeString(attributeName, (this.VAT).ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(
				Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
					XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "AttachmentType"))
			{
				if (AttachmentType != null)
				{
					writer.WriteAttributeString(attributeName, (this.AttachmentType).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Description"))
			{
				if (Description != null)
				{
					writer.WriteAttributeString(attributeName, (this.Description).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "IsEncrypted"))
			{
				writer.WriteAttributeString(attributeName, (this.IsEncrypted).ToString());
				return;
			}
			if (string.Equals(fieldName, "IsSigned"))
			{
				writer.WriteAttributeString(attributeName, (this.IsSigned).ToString());
				return;
			}
			if (string.Equals(fieldName, "ItemDate"))
			{
				if (ItemDate != null)
				{
					writer.WriteAttributeString(attributeName, ((System.DateTime)this.ItemDate).ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}
			if (string.Equals(fieldName, "ItemId"))
			{
				if (this.ItemId != null)
				{
					writer.WriteAttributeString(attributeName, (this._ItemId).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ItemReference"))
			{
				if (ItemReference != null)
				{
					writer.WriteAttributeString(attributeName, (this.ItemReference).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ItemUniqueIdentifier")) 
			{
				if (ItemUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, (this.ItemUniqueIdentifier).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Name")) 
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, (this.Name).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Signatures"))
			{
				if (Signatures != null && Signatures.Count > 0)
				{
					writer.WriteAttributeString(attributeName, (this.Signatures).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "SubmissionType")) 
			{
				if (SubmissionType != null)
				{
					writer.WriteAttributeString(attributeName, (this.SubmissionType).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "VAT")) 
			{
				if (VAT != null)
				{
					writer.WriteAttributeString(attributeName, (this.VAT).ToString());
				}
				return;
			}
		}

		#endregion

		#region Xml as Element

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "AttachmentType")) 
			{
				if (AttachmentType != null)
				{
						writer.WriteElementString(elementName, (this.AttachmentType).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Description")) 
			{
				if (Description != null)
				{
						writer.WriteElementString(elementName, (this.Description).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "IsEncrypted")) 
			{
					writer.WriteElementString(elementName, (this.IsEncrypted).ToString());
	
				return;
			}
			if (string.Equals(fieldName, "IsSigned")) 
			{
					writer.WriteElementString(elementName, (this.IsSigned).ToString());
	
				return;
			}
			if (string.Equals(fieldName, "ItemDate")) 
			{
				if (ItemDate != null)
				{
					writer.WriteElementString(elementName, ((System.DateTime)this.ItemDate).ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}
			if (string.Equals(fieldName, "ItemId")) 
			{
				if(ItemId != null)
				{
					writer.WriteElementString(elementName, (this.ItemId).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ItemReference")) 
			{
				if (ItemReference != null)
				{
						writer.WriteElementString(elementName, (this.ItemReference).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ItemUniqueIdentifier")) 
			{
				if (ItemUniqueIdentifier != null)
				{
						writer.WriteElementString(elementName, (this.ItemUniqueIdentifier).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Name")) 
			{
				if (Name != null)
				{
						writer.WriteElementString(elementName, (this.Name).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Signatures"))
			{
				if(Signatures != null && Signatures.Count > 0)
				{
	   				writer.WriteStartElement(elementName);
					this.Signatures.ToXml(writer, elemConfig);
		  			writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "SubmissionType")) 
			{
				if (SubmissionType != null)
				{
						writer.WriteElementString(elementName, (this.SubmissionType).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "VAT")) 
			{
				if (VAT != null)
				{
						writer.WriteElementString(elementName, (this.VAT).ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "AttachmentType")) 
			{
				if (AttachmentType != null)
				{
						writer.WriteElementString(elementName, (this.AttachmentType).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Description")) 
			{
				if (Description != null)
				{
						writer.WriteElementString(elementName, (this.Description).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "IsEncrypted")) 
			{
					writer.WriteElementString(elementName, (this.IsEncrypted).ToString());
	
				return;
			}
			if (string.Equals(fieldName, "IsSigned")) 
			{
					writer.WriteElementString(elementName, (this.IsSigned).ToString());
	
				return;
			}
			if (string.Equals(fieldName, "ItemDate")) 
			{
				if (ItemDate != null)
				{
					writer.WriteElementString(elementName, ((System.DateTime)this.ItemDate).ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}
			if (string.Equals(fieldName, "ItemId")) 
			{
				if(ItemId != null)
				{
					writer.WriteElementString(elementName, (this.ItemId).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ItemReference")) 
			{
				if (ItemReference != null)
				{
						writer.WriteElementString(elementName, (this.ItemReference).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ItemUniqueIdentifier")) 
			{
				if (ItemUniqueIdentifier != null)
				{
						writer.WriteElementString(elementName, (this.ItemUniqueIdentifier).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Name")) 
			{
				if (Name != null)
				{
						writer.WriteElementString(elementName, (this.Name).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Signatures")) 
			{
				if(Signatures != null && Signatures.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Signatures.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "SubmissionType")) 
			{
				if (SubmissionType != null)
				{
						writer.WriteElementString(elementName, (this.SubmissionType).ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "VAT")) 
			{
				if (VAT != null)
				{
						writer.WriteElementString(elementName, (this.VAT).ToString());
				}
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "AttachmentType")) 
			{
				reader.Read();
				this.AttachmentType = (AttachmentTypeEnum) Enum.Parse(typeof(AttachmentTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Description")) 
			{
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "IsEncrypted")) 
			{
				reader.Read();
				this.IsEncrypted = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "IsSigned")) 
			{
				reader.Read();
				this.IsSigned = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "ItemDate")) 
			{
				reader.Read();
				this.ItemDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "ItemId")) 
			{
				reader.Read();
				this.ItemId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "ItemReference")) 
			{
				reader.Read();
				this.ItemReference = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "ItemUniqueIdentifier")) 
			{
				reader.Read();
				this.ItemUniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Name")) 
			{
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "Signatures")) 
			{
				this.Signatures = new EntityList<Signature>(reader, elemConfig);
				return;
			}
			if (String.Equals(fieldName, "SubmissionType")) 
			{
				reader.Read();
				this.SubmissionType = (SubmissionTypeEnum) Enum.Parse(typeof(SubmissionTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if (String.Equals(fieldName, "VAT")) 
			{
				reader.Read();
				this.VAT = reader.Value;
				reader.Read();
				return;
			}
		}

		#endregion

		#endregion

		#region SetFieldValue methods

		public override void SetFieldValue(String fieldName, String fieldValue)
		{
			if (String.Equals(fieldName, "AttachmentType"))
			{
				this._AttachmentType = (AttachmentTypeEnum)Enum.Parse(typeof(AttachmentTypeEnum), fieldValue);
			}

			else if (String.Equals(fieldName, "Description"))
			{
				this._Description = fieldValue;
			}

			else if (String.Equals(fieldName, "IsEncrypted"))
			{
				this._IsEncrypted = Convert.ToBoolean(fieldValue);
			}

			else if (String.Equals(fieldName, "IsSigned"))
			{
				this._IsSigned = Convert.ToBoolean(fieldValue);
			}

			else if (String.Equals(fieldName, "ItemDate"))
			{
				this._ItemDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			}

			else if (String.Equals(fieldName, "ItemId"))
			{
				this._ItemId = fieldValue == null ? (System.Nullable<System.Int64>)null : Convert.ToInt64(fieldValue);
			}

			else if (String.Equals(fieldName, "ItemReference"))
			{
				this._ItemReference = fieldValue;
			}

			else if (String.Equals(fieldName, "ItemUniqueIdentifier"))
			{
				this._ItemUniqueIdentifier = fieldValue;
			}

			else if (String.Equals(fieldName, "Name"))
			{
				this._Name = fieldValue;
			}

			else if (String.Equals(fieldName, "Signatures"))
			{
				 throw new NotSupportedException("Cannot set the value of the composition field named \"Signatures\" from a String because its not supported!");
			}

			else if (String.Equals(fieldName, "SubmissionType"))
			{
				this._SubmissionType = (SubmissionTypeEnum)Enum.Parse(typeof(SubmissionTypeEnum), fieldValue);
			}

			else if (String.Equals(fieldName, "VAT"))
			{
				this._VAT = fieldValue;
			}

		}


		#endregion

		#region SetAggregationValue methods

		public override void SetAggregationValue(System.String fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion

		#region GetAggregationsInfo
		public override List<AggregationPropertyInformation> GetAggregationsInfo() 
		{
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
			return list;
		}
		#endregion

		#region MarkCompositionsNew methods

		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity entity in this.Signatures)
			{
				entity.MarkNew(deep);
			}
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig cfgTmp = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrXmlConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemXmlConfig = new ElementXmlSerializationConfig();
					
						cfgTmp.AddFieldSerialization("Id", attrXmlConfig);
						cfgTmp.AddFieldSerialization("VersionNumber", attrXmlConfig);
						cfgTmp.AddFieldSerialization("AttachmentType", attrXmlConfig);
						cfgTmp.AddFieldSerialization("Description", attrXmlConfig);
						cfgTmp.AddFieldSerialization("IsEncrypted", attrXmlConfig);
						cfgTmp.AddFieldSerialization("IsSigned", attrXmlConfig);
						cfgTmp.AddFieldSerialization("ItemDate", attrXmlConfig);
						cfgTmp.AddFieldSerialization("ItemId", attrXmlConfig);
						cfgTmp.AddFieldSerialization("ItemReference", attrXmlConfig);
						cfgTmp.AddFieldSerialization("ItemUniqueIdentifier", attrXmlConfig);
						cfgTmp.AddFieldSerialization("Name", attrXmlConfig);
						cfgTmp.AddFieldSerialization("Signatures",elemXmlConfig );
						cfgTmp.AddFieldSerialization("SubmissionType", attrXmlConfig);
						cfgTmp.AddFieldSerialization("VAT", attrXmlConfig);

						_defaultXmlConfig = cfgTmp;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Equals methods

		public override bool Equals(object other)
		{
			return other is FenlalioReceiptAttachment && this.Equals((FenlalioReceiptAttachment)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(FenlalioReceiptAttachment other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(FenlalioReceiptAttachment other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool lResult = true;

			if (compareHandler == null || compareHandler(this, other))
			{

				if (other != null)
				{
					BaseEntityComparisonOptions currentCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool lCompareAll = currentCompareOptions == null || currentCompareOptions.CompareAllValues;


					if (lResult) //AttachmentType
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("AttachmentType"))
						{
							if(other.AttachmentType == null && this.AttachmentType == null)
								lResult = true;
							else if (this.AttachmentType != null && other.AttachmentType != null)
								lResult = this.AttachmentType.Equals(other.AttachmentType);
							else
								lResult = false;
						}
					}

					if (lResult) //Description
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Description"))
						{
							if(other.Description == null && this.Description == null)
								lResult = true;
							else if (this.Description != null && other.Description != null)
								lResult = this.Description.Equals(other.Description);
							else
								lResult = false;
						}
					}

					if (lResult) //Id
					{
						if (lCompareAll)
						{
							if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Id"))
								lResult = this.Id.Equals(other.Id);
						}
					}

					if (lResult) //IsEncrypted
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("IsEncrypted"))
							lResult = this.IsEncrypted.Equals(other.IsEncrypted);
					}

					if (lResult) //IsSigned
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("IsSigned"))
							lResult = this.IsSigned.Equals(other.IsSigned);
					}

					if (lResult) //ItemDate
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ItemDate"))
						{
							if(other.ItemDate == null && this.ItemDate == null)
								lResult = true;
							else if (this.ItemDate != null && other.ItemDate != null)
								lResult = this.ItemDate.Equals(other.ItemDate);
							else
								lResult = false;
						}
					}

					if (lResult) //ItemId
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ItemId"))
						{
							if(other.ItemId == null && this.ItemId == null)
								lResult = true;
							else if (this.ItemId != null && other.ItemId != null)
								lResult = this.ItemId.Equals(other.ItemId);
							else
								lResult = false;
						}
					}

					if (lResult) //ItemReference
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ItemReference"))
						{
							if(other.ItemReference == null && this.ItemReference == null)
								lResult = true;
							else if (this.ItemReference != null && other.ItemReference != null)
								lResult = this.ItemReference.Equals(other.ItemReference);
							else
								lResult = false;
						}
					}

					if (lResult) //ItemUniqueIdentifier
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ItemUniqueIdentifier"))
						{
							if(other.ItemUniqueIdentifier == null && this.ItemUniqueIdentifier == null)
								lResult = true;
							else if (this.ItemUniqueIdentifier != null && other.ItemUniqueIdentifier != null)
								lResult = this.ItemUniqueIdentifier.Equals(other.ItemUniqueIdentifier);
							else
								lResult = false;
						}
					}

					if (lResult) //Name
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Name"))
						{
							if(other.Name == null && this.Name == null)
								lResult = true;
							else if (this.Name != null && other.Name != null)
								lResult = this.Name.Equals(other.Name);
							else
								lResult = false;
						}
					}

					if (lResult)
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Signatures"))
						{
							if (other.Signatures == null && this.Signatures == null)
								lResult = true;
							else if (this.Signatures != null && other.Signatures != null)
							{
								if (this.Signatures.Count == other.Signatures.Count){
									for (int i = 0; lResult && i < this.Signatures.Count; i++)
									{
										if (this.Signatures[i] == null && other.Signatures[i] == null)
											lResult = true;
										else if (this.Signatures[i] != null && other.Signatures[i] != null)
											lResult = this.Signatures[i].Equals(other.Signatures[i], compareOptionsList, compareHandler);
										else
											lResult = false;
									}//for
								}//if
								else
									lResult = false;
							}//if
							else
								lResult = false;
						}//if
					}//if


					if (lResult) //SubmissionType
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("SubmissionType"))
						{
							if(other.SubmissionType == null && this.SubmissionType == null)
								lResult = true;
							else if (this.SubmissionType != null && other.SubmissionType != null)
								lResult = this.SubmissionType.Equals(other.SubmissionType);
							else
								lResult = false;
						}
					}

					if (lResult) //VAT
					{
						if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("VAT"))
						{
							if(other.VAT == null && this.VAT == null)
								lResult = true;
							else if (this.VAT != null && other.VAT != null)
								lResult = this.VAT.Equals(other.VAT);
							else
								lResult = false;
						}
					}

					if (lResult && ( currentCompareOptions == null || currentCompareOptions.ShouldCompare("FenlalioReceiptAttachments")))
						{
							if(other.FenlalioReceiptAttachmentsId == null && this.FenlalioReceiptAttachmentsId == null)
								lResult = true;
							else if (this.FenlalioReceiptAttachmentsId != null && other.FenlalioReceiptAttachmentsId != null)
								lResult = this.FenlalioReceiptAttachmentsId.Equals(other.FenlalioReceiptAttachmentsId);
							else
								lResult = false;
						}

				}
				else
					lResult = false;
			}
			return lResult;
		}

		#endregion

		#region GetRepository methods

		/// <summary>
		/// Returns the Repository object that handles the current class
		/// </summary>
		public override Repository GetRepository()
		{
			return FenlalioReceiptAttachment.Repository;
		}

		#endregion

		#region AutoMergeVersionIsPossible

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			FenlalioReceiptAttachment compareEntity = (FenlalioReceiptAttachment)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (String prop in this.DirtyProperties.Keys)
				{
					switch(prop)
					{
						case "AttachmentType":
							if (!object.Equals(this.GetPersistenceValue("AttachmentType"), compareEntity.AttachmentType))
								return false;
							break;
						case "Description":
							if (!object.Equals(this.GetPersistenceValue("Description"), compareEntity.Description))
								return false;
							break;
						case "IsEncrypted":
							if (!object.Equals(this.GetPersistenceValue("IsEncrypted"), compareEntity.IsEncrypted))
								return false;
							break;
						case "IsSigned":
							if (!object.Equals(this.GetPersistenceValue("IsSigned"), compareEntity.IsSigned))
								return false;
							break;
						case "ItemDate":
							if (!object.Equals(this.GetPersistenceValue("ItemDate"), compareEntity.ItemDate))
								return false;
							break;
						case "ItemId":
							if (!object.Equals(this.GetPersistenceValue("ItemId"), compareEntity.ItemId))
								return false;
							break;
						case "ItemReference":
							if (!object.Equals(this.GetPersistenceValue("ItemReference"), compareEntity.ItemReference))
								return false;
							break;
						case "ItemUniqueIdentifier":
							if (!object.Equals(this.GetPersistenceValue("ItemUniqueIdentifier"), compareEntity.ItemUniqueIdentifier))
								return false;
							break;
						case "Name":
							if (!object.Equals(this.GetPersistenceValue("Name"), compareEntity.Name))
								return false;
							break;
						case "SubmissionType":
							if (!object.Equals(this.GetPersistenceValue("SubmissionType"), compareEntity.SubmissionType))
								return false;
							break;
						case "VAT":
							if (!object.Equals(this.GetPersistenceValue("VAT"), compareEntity.VAT))
								return false;
							break;
					}
				}
			}

			return true;
		}
		#endregion

		#region Merge Versions

		/// <summary>
		/// Copy all properties values not changed locally from <code>entity</code>
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			FenlalioReceiptAttachment current = (FenlalioReceiptAttachment)this;
			FenlalioReceiptAttachment toChange = (FenlalioReceiptAttachment)entity;

			if (!IsDirtyProperty("AttachmentType")) current.AttachmentType = toChange.AttachmentType;
			if (!IsDirtyProperty("Description")) current.Description = toChange.Description;
			if (!IsDirtyProperty("IsEncrypted")) current.IsEncrypted = toChange.IsEncrypted;
			if (!IsDirtyProperty("IsSigned")) current.IsSigned = toChange.IsSigned;
			if (!IsDirtyProperty("ItemDate")) current.ItemDate = toChange.ItemDate;
			if (!IsDirtyProperty("ItemId")) current.ItemId = toChange.ItemId;
			if (!IsDirtyProperty("ItemReference")) current.ItemReference = toChange.ItemReference;
			if (!IsDirtyProperty("ItemUniqueIdentifier")) current.ItemUniqueIdentifier = toChange.ItemUniqueIdentifier;
			if (!IsDirtyProperty("Name")) current.Name = toChange.Name;
			if (!IsDirtyProperty("SubmissionType")) current.SubmissionType = toChange.SubmissionType;
			if (!IsDirtyProperty("VAT")) current.VAT = toChange.VAT;
			current.VersionNumber = toChange.VersionNumber;
		}

		#endregion

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if(this.SignaturesFilled)
			{
				foreach(Signature item in this.Signatures)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}

			if(this.SignaturesRemovedIdsFilled)
			{
				if(this.Signatures.RemovedIds != null)
				{
					this.Signatures.RemovedIds.Clear();
				}
			}

		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("AttachmentType"))) _AttachmentType =  (AttachmentTypeEnum)GetInt32(dr, "AttachmentType");
			if (!dr.IsDBNull(dr.GetOrdinal("Description"))) _Description = GetString(dr, "Description");
			if (!dr.IsDBNull(dr.GetOrdinal("IsEncrypted"))) _IsEncrypted = GetBoolean(dr, "IsEncrypted");
			if (!dr.IsDBNull(dr.GetOrdinal("IsSigned"))) _IsSigned = GetBoolean(dr, "IsSigned");
			if (!dr.IsDBNull(dr.GetOrdinal("ItemDate"))) _ItemDate = GetDateTime(dr, "ItemDate");
			if (!dr.IsDBNull(dr.GetOrdinal("ItemId"))) _ItemId = GetInt64(dr, "ItemId");
			if (!dr.IsDBNull(dr.GetOrdinal("ItemReference"))) _ItemReference = GetString(dr, "ItemReference");
			if (!dr.IsDBNull(dr.GetOrdinal("ItemUniqueIdentifier"))) _ItemUniqueIdentifier = GetString(dr, "ItemUniqueIdentifier");
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) _Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("SubmissionType"))) _SubmissionType =  (SubmissionTypeEnum)GetInt32(dr, "SubmissionType");
			if (!dr.IsDBNull(dr.GetOrdinal("VAT"))) _VAT = GetString(dr, "VAT");
			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioReceiptAttachments"))) _FenlalioReceiptAttachmentsId = GetInt64(dr, "FenlalioReceiptAttachments");
		}

		#endregion


		/// <summary>
		/// Determines if this BaseEntity should be indexed when full index is performed
		/// </summary>
		public static new bool IsIndexable { get { return false; } }

		public virtual void Validate()
		{

		}
	}
}
