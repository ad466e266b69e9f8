/*
 * Holds one stored document's persistent record: scalar flags and texts, one owned File, three
 * owned child lists (Signatures, Tags, Owners) and six references to other entities, each kept as
 * a nullable id plus a lazily loaded object. Every scalar setter hands the old value to
 * AddPersistenceValue, and AutoMergeIsPossible and MergeVersions later use those recorded values
 * to reconcile two versions of the same document. The File and the child lists are fetched from
 * their repositories on first read unless the document is new, unsaved or being deserialized, and
 * each keeps its items' back-reference to this document in step. Persist and Delete run through a
 * lazily created DocumentRepository that all documents share, inside a transaction. The entity can
 * also be cloned, compared field by field, filled from a data reader and written to or read from a
 * tagged binary stream or XML.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Data;
	using System.Xml.Serialization;
    using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Transactions;
	using System.Text;
	using System.Globalization;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Common;
	using Fenlalio.CommonLibrary.Entities.Messages;
	using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Serialization;
	
	/// <summary>
	/// The TypeCode here is the same number GetSerializationTypeCode returns, and XmlElementName
	/// equals CLASS_NAME, so the attribute and those overrides must change together. The class is
	/// abstract, yet its members cast this to Document, so every instance must be a Document or a
	/// subclass of it or those casts throw InvalidCastException.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	[BaseEntityMetaData(TypeCode=1195330425, XmlElementName="Fenlalio.CommonLibrary.Entities.Documents.Document")]
	public abstract class DocumentGenerated : UniqueIdentifiedBaseEntity
	{
		/// <summary>
		/// Returned by ClassName and by GetXmlSerializationElementName, so it is also the XML
		/// element name of a serialized document.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.Document";
		public const string ENTITY_NAME = "Document";
	
		/// <summary>
		/// Static, so one lock serves all documents; it only guards the one-time build of
		/// _defaultXmlConfig in GetDefaultXmlSerializationConfiguration.
		/// </summary>
		private static object _xmlConfigLockObj = new object();
		/// <summary>
		/// Null until the first call to GetDefaultXmlSerializationConfiguration, then reused by
		/// every instance in the process.
		/// </summary>
		private static XmlSerializationConfig _defaultXmlConfig = null;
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
		
		/// <summary>
		/// Backing field. SetFieldValue and FillInternal write it directly, which skips the change
		/// recording done by the setter.
		/// </summary>
		private string _FileId;
		/// <summary>
		/// Like every scalar property in this class, the setter does nothing when CompareProperty
		/// reports the new value equal to the current one. Otherwise it passes the old value to
		/// AddPersistenceValue under the property's name and only then stores the new one.
		/// AutoMergeIsPossible reads that pre-change value back through GetPersistenceValue, so the
		/// recording has to come before the assignment. FileId goes to binary under token 20 only
		/// when it is not null.
		/// </summary>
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
		
		/// <summary>
		/// Last piece of the text built by GetIndexRawData. It is written to binary under token 34
		/// only when not null, so a null name is absent from the stream and stays null after
		/// reading.
		/// </summary>
		private string _Name;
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
		
		/// <summary>
		/// First piece of GetIndexRawData. Binary token 12, written only when not null, and read
		/// from the Description column in FillInternal.
		/// </summary>
		private string _Description;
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
		
		/// <summary>
		/// Free text written under binary token 50 only when not null. FillInternal fills it from
		/// the Type column.
		/// </summary>
		private string _Type;
		public virtual string Type
		{
			get
			{
				return _Type;
			}
			set
			{
				if (!this.CompareProperty(_Type, value))
				{
					AddPersistenceValue("Type", _Type);
					_Type = value;
				}
			}
		}
		
		/// <summary>
		/// Binary token 31, written only when not null. FillInternal fills it from the KeyLocation
		/// column.
		/// </summary>
		private string _KeyLocation;
		public virtual string KeyLocation
		{
			get
			{
				return _KeyLocation;
			}
			set
			{
				if (!this.CompareProperty(_KeyLocation, value))
				{
					AddPersistenceValue("KeyLocation", _KeyLocation);
					_KeyLocation = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so the binary writer emits it as an Int64 under token 45 on every call. A
		/// DBNull Size column in FillInternal leaves the current value, which is 0 on a fresh
		/// object.
		/// </summary>
		private long _Size;
		public virtual long Size
		{
			get
			{
				return _Size;
			}
			set
			{
				if (!this.CompareProperty(_Size, value))
				{
					AddPersistenceValue("Size", _Size);
					_Size = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag. It goes out under token 30 on every binary write, and as an attribute
		/// or element even when false.
		/// </summary>
		private bool _IsSigned;
		public virtual bool IsSigned
		{
			get
			{
				return _IsSigned;
			}
			set
			{
				if (!this.CompareProperty(_IsSigned, value))
				{
					AddPersistenceValue("IsSigned", _IsSigned);
					_IsSigned = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag written under token 28 on every binary write. FillInternal reads it
		/// from the IsEncrypted column when that column is not DBNull.
		/// </summary>
		private bool _IsEncrypted;
		public virtual bool IsEncrypted
		{
			get
			{
				return _IsEncrypted;
			}
			set
			{
				if (!this.CompareProperty(_IsEncrypted, value))
				{
					AddPersistenceValue("IsEncrypted", _IsEncrypted);
					_IsEncrypted = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag written under token 29 on every binary write. Equals compares it with
		/// bool.Equals, with no null case to handle.
		/// </summary>
		private bool _IsExternallyEncrypted;
		public virtual bool IsExternallyEncrypted
		{
			get
			{
				return _IsExternallyEncrypted;
			}
			set
			{
				if (!this.CompareProperty(_IsExternallyEncrypted, value))
				{
					AddPersistenceValue("IsExternallyEncrypted", _IsExternallyEncrypted);
					_IsExternallyEncrypted = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag under binary token 21. The text field OpeningProblems is a separate
		/// property with its own token 35, and neither setter touches the other.
		/// </summary>
		private bool _HadOpeningProblems;
		public virtual bool HadOpeningProblems
		{
			get
			{
				return _HadOpeningProblems;
			}
			set
			{
				if (!this.CompareProperty(_HadOpeningProblems, value))
				{
					AddPersistenceValue("HadOpeningProblems", _HadOpeningProblems);
					_HadOpeningProblems = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag under binary token 26, filled from the IsCompressed column.
		/// </summary>
		private bool _IsCompressed;
		public virtual bool IsCompressed
		{
			get
			{
				return _IsCompressed;
			}
			set
			{
				if (!this.CompareProperty(_IsCompressed, value))
				{
					AddPersistenceValue("IsCompressed", _IsCompressed);
					_IsCompressed = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag under binary token 22, filled from the HasEmbeddedSignature column.
		/// </summary>
		private bool _HasEmbeddedSignature;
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
		
		/// <summary>
		/// Non-nullable flag under binary token 23, filled from the HasSerializedContent column.
		/// </summary>
		private bool _HasSerializedContent;
		public virtual bool HasSerializedContent
		{
			get
			{
				return _HasSerializedContent;
			}
			set
			{
				if (!this.CompareProperty(_HasSerializedContent, value))
				{
					AddPersistenceValue("HasSerializedContent", _HasSerializedContent);
					_HasSerializedContent = value;
				}
			}
		}
		
		/// <summary>
		/// Stored in binary as Ticks under token 52, so DateTimeKind is not kept: new
		/// DateTime(ticks) on reading gives Unspecified. The XML and SetFieldValue paths mark the
		/// parsed value as Utc instead.
		/// </summary>
		private DateTime _UploadedDateTime;
		public virtual DateTime UploadedDateTime
		{
			get
			{
				return _UploadedDateTime;
			}
			set
			{
				if (!this.CompareProperty(_UploadedDateTime, value))
				{
					AddPersistenceValue("UploadedDateTime", _UploadedDateTime);
					_UploadedDateTime = value;
				}
			}
		}
		
		/// <summary>
		/// Owned one-to-one child. FileFilled tests only this field, so that test never triggers a
		/// load.
		/// </summary>
		private Fenlalio.CommonLibrary.Entities.Documents.File _File;
		/// <summary>
		/// On first read, loads the file through FileGenerated.Repository.ByDocumentFile when this
		/// document has a positive Id and is not being deserialized. It then points the file's
		/// DocumentFile back at this document. When no file is found the field stays null, so every
		/// later read repeats the lookup.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Entities.Documents.File File
		{
			get 
			{ 
				if (_File == null && Id > 0 && RuntimeState != BaseEntityStateEnum.BeingDeserialized)
				{
					_File = FileGenerated.Repository.ByDocumentFile(this.Id);
					if(_File != null)
					{ 
						_File.DocumentFile = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
					}
				}
				return _File; 
			}
			// Setting a different file clears DocumentFile on the old one before linking the new
			// one, so the replaced file no longer points here. Assigning the current instance
			// again does nothing.
			set
			{
				if (_File != value)
				{
					if (_File != null)
					{ 
						_File.DocumentFile = null;
					}
					_File = value;
					if (_File != null)
					{ 
						_File.DocumentFile = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
					}
				}
			}
		}
	
		/// <summary>
		/// Reads the field only, so it is false for a persisted document whose file has not been
		/// loaded yet.
		/// </summary>
		public virtual bool FileFilled
		{
			get { return _File != null; }
		}
	
		/// <summary>
		/// Null until the first read or assignment. The getter creates or loads the list and
		/// attaches the add and remove handlers once per list it creates.
		/// </summary>
		private EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature> _Signatures;
		/// <summary>
		/// On first read, a new, unsaved (Id &lt;= 0) or deserializing document gets an empty list.
		/// A persisted one loads its signatures by document id and sets each item's
		/// DocumentSignatures to this document. In both cases AddedItem and RemovedItem handlers
		/// are attached, so later edits to the list keep each item's back-reference in step.
		/// </summary>
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature> Signatures
		{
			get 
			{ 
				if (_Signatures == null)
				{
                    if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.BeingDeserialized)
                    {
                        _Signatures = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature>(new List<Fenlalio.CommonLibrary.Entities.Documents.Signature>(), 0, int.MaxValue);
                    }
                    else
                    {
                        if (Id > 0)
                        {
                            _Signatures = SignatureGenerated.Repository.ByDocumentSignatures(this.Id);
                            // The loop reads the Signatures property, which now finds the field
                            // set and returns it without loading again.
                            foreach (Fenlalio.CommonLibrary.Entities.Documents.Signature item in Signatures)
                            {
                                item.DocumentSignatures = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
                            }
                        }
                    }
					// Handlers are attached only after the loaded items have been linked, so the
					// initial load does not run through OnSignatureAddedToSignatures.
					_Signatures.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Signature>(OnSignatureAddedToSignatures);
					_Signatures.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Signature>(OnSignatureRemovedFromSignatures);
				}
				return _Signatures; 
			}
			// Replacing the list first unhooks the handlers from the old list and clears
			// DocumentSignatures on its items, then hooks the new list and points its items here.
			// Assigning null leaves the field null, so the next read builds or loads a list again.
			// Assigning the current instance does nothing.
			set
			{
				if (_Signatures != value)
				{
					if (_Signatures != null)
					{
						_Signatures.AddedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Signature>(OnSignatureAddedToSignatures);
						_Signatures.RemovedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Signature>(OnSignatureRemovedFromSignatures);
						// Signatures still returns the old list at this point, because the field
						// is reassigned only afterwards.
						foreach (Fenlalio.CommonLibrary.Entities.Documents.Signature item in Signatures)
						{
							item.DocumentSignatures = null;
						}
					}
					_Signatures = value;
					if (_Signatures != null)
					{
						_Signatures.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Signature>(OnSignatureAddedToSignatures);
						_Signatures.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Signature>(OnSignatureRemovedFromSignatures);
						foreach (Fenlalio.CommonLibrary.Entities.Documents.Signature item in Signatures)
						{
						    // Items already in the assigned list get their link here; the handler
						    // only covers items added later.
						    item.DocumentSignatures = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Runs on each Add to the current list, so a signature a caller adds is linked to this
		/// document without any further call.
		/// </summary>
		protected virtual void OnSignatureAddedToSignatures(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Documents.Signature> args)
		{
			args.Item.DocumentSignatures = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
		}
	
		/// <summary>
		/// Clears only the item's link to this document; the signature entity itself is left as it
		/// is.
		/// </summary>
		protected virtual void OnSignatureRemovedFromSignatures(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Documents.Signature> args)
		{
			args.Item.DocumentSignatures = null;
		}
	
		/// <summary>
		/// True only for a created list that has items. An unloaded or empty list counts as not
		/// filled, and the check never triggers loading.
		/// </summary>
		public virtual bool SignaturesFilled
		{
			get { return _Signatures != null && _Signatures.Count > 0; }
		}
		
		/// <summary>
		/// True when a created list has ids in RemovedIds. The binary writer sends those ids, and
		/// OnAfterPersist clears them after a save.
		/// </summary>
		public virtual bool SignaturesRemovedIdsFilled
		{
			get { return _Signatures != null && _Signatures.RemovedIds.Count > 0; }
		}
	
		private EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag> _Tags;
        /// <summary>
        /// XmlIgnore affects only System.Xml.Serialization. The custom XML methods in this class
        /// still write Tags as an element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag> Tags
		{
			get 
			{ 
				if (_Tags == null)
				{
                    if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.BeingDeserialized)
                    {
                        _Tags = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag>(new List<Fenlalio.CommonLibrary.Entities.Documents.Tag>(), 0, int.MaxValue);
                    }
                    else
                    {
                        if (Id > 0)
                        {
                            _Tags = TagGenerated.Repository.ByDocumentTags(this.Id);
                            foreach (Fenlalio.CommonLibrary.Entities.Documents.Tag item in Tags)
                            {
                                item.DocumentTags = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
                            }
                        }
                    }
					_Tags.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Tag>(OnTagAddedToTags);
					_Tags.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Tag>(OnTagRemovedFromTags);
				}
				return _Tags; 
			}
			// Swapping lists detaches the old list's handlers and back-references first, so tags
			// left in the old list no longer point at this document and later edits to that list
			// have no effect here.
			set
			{
				if (_Tags != value)
				{
					if (_Tags != null)
					{
						_Tags.AddedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Tag>(OnTagAddedToTags);
						_Tags.RemovedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Tag>(OnTagRemovedFromTags);
						foreach (Fenlalio.CommonLibrary.Entities.Documents.Tag item in Tags)
						{
							item.DocumentTags = null;
						}
					}
					_Tags = value;
					if (_Tags != null)
					{
						_Tags.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Tag>(OnTagAddedToTags);
						_Tags.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Documents.Tag>(OnTagRemovedFromTags);
						foreach (Fenlalio.CommonLibrary.Entities.Documents.Tag item in Tags)
						{
						    item.DocumentTags = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Keeps DocumentTags in step when a caller adds to Tags.
		/// </summary>
		protected virtual void OnTagAddedToTags(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Documents.Tag> args)
		{
			args.Item.DocumentTags = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
		}
	
		/// <summary>
		/// Only unlinks the tag from this document.
		/// </summary>
		protected virtual void OnTagRemovedFromTags(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Documents.Tag> args)
		{
			args.Item.DocumentTags = null;
		}
	
		/// <summary>
		/// Reads the field only; an empty or never loaded list gives false.
		/// </summary>
		public virtual bool TagsFilled
		{
			get { return _Tags != null && _Tags.Count > 0; }
		}
		
		/// <summary>
		/// OnAfterPersist uses this to decide whether RemovedIds needs clearing.
		/// </summary>
		public virtual bool TagsRemovedIdsFilled
		{
			get { return _Tags != null && _Tags.RemovedIds.Count > 0; }
		}
	
		private EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner> _Owners;
        /// <summary>
        /// Excluded from System.Xml.Serialization like Tags, while the custom XML methods still
        /// write Owners as an element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner> Owners
		{
			get 
			{ 
				if (_Owners == null)
				{
                    if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.BeingDeserialized)
                    {
                        _Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(new List<Fenlalio.CommonLibrary.Entities.Common.Owner>(), 0, int.MaxValue);
                    }
                    else
                    {
                        if (Id > 0)
                        {
                            _Owners = OwnerGenerated.Repository.ByDocumentOwners(this.Id);
                            foreach (Fenlalio.CommonLibrary.Entities.Common.Owner item in Owners)
                            {
                                item.DocumentOwners = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
                            }
                        }
                    }
					_Owners.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToOwners);
					_Owners.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromOwners);
				}
				return _Owners; 
			}
			// Same swap order as the other lists: unhook and unlink the old owners, store the new
			// list, then hook it and link its owners to this document.
			set
			{
				if (_Owners != value)
				{
					if (_Owners != null)
					{
						_Owners.AddedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToOwners);
						_Owners.RemovedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromOwners);
						foreach (Fenlalio.CommonLibrary.Entities.Common.Owner item in Owners)
						{
							item.DocumentOwners = null;
						}
					}
					_Owners = value;
					if (_Owners != null)
					{
						_Owners.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToOwners);
						_Owners.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromOwners);
						foreach (Fenlalio.CommonLibrary.Entities.Common.Owner item in Owners)
						{
						    item.DocumentOwners = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Links each owner added to the list to this document.
		/// </summary>
		protected virtual void OnOwnerAddedToOwners(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Common.Owner> args)
		{
			args.Item.DocumentOwners = (Fenlalio.CommonLibrary.Entities.Documents.Document)this;
		}
	
		/// <summary>
		/// Unlinks an owner removed from the list.
		/// </summary>
		protected virtual void OnOwnerRemovedFromOwners(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Common.Owner> args)
		{
			args.Item.DocumentOwners = null;
		}
	
		/// <summary>
		/// True only when the list exists and holds owners. OnAfterPersist relies on it, so owners
		/// that were never loaded are not touched there.
		/// </summary>
		public virtual bool OwnersFilled
		{
			get { return _Owners != null && _Owners.Count > 0; }
		}
		
		/// <summary>
		/// True when removals are pending on a created list.
		/// </summary>
		public virtual bool OwnersRemovedIdsFilled
		{
			get { return _Owners != null && _Owners.RemovedIds.Count > 0; }
		}
		
		/// <summary>
		/// Nullable enum. Binary token 41 carries its integer value only when it has one, and
		/// FillInternal casts the PrivacyState column from Int32.
		/// </summary>
		private DocumentPrivacyStateEnum? _PrivacyState;
		public virtual DocumentPrivacyStateEnum? PrivacyState
		{
			get
			{
				return _PrivacyState;
			}
			set
			{
				if (!this.CompareProperty(_PrivacyState, value))
				{
					AddPersistenceValue("PrivacyState", _PrivacyState);
					_PrivacyState = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable enum, written as its integer value under token 46 on every binary write.
		/// XML uses the member name and reads it back with Enum.Parse.
		/// </summary>
		private DocumentStateEnum _State;
		public virtual DocumentStateEnum State
		{
			get
			{
				return _State;
			}
			set
			{
				if (!this.CompareProperty(_State, value))
				{
					AddPersistenceValue("State", _State);
					_State = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable flag. Null is skipped by the binary writer (token 27) and by the XML writers,
		/// and Equals treats two nulls as equal.
		/// </summary>
		private bool? _IsConfidential;
		public virtual bool? IsConfidential
		{
			get
			{
				return _IsConfidential;
			}
			set
			{
				if (!this.CompareProperty(_IsConfidential, value))
				{
					AddPersistenceValue("IsConfidential", _IsConfidential);
					_IsConfidential = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int written as Int32 under token 36 only when set, and read back with
		/// ReadInt32.
		/// </summary>
		private int? _OrderNumber;
		public virtual int? OrderNumber
		{
			get
			{
				return _OrderNumber;
			}
			set
			{
				if (!this.CompareProperty(_OrderNumber, value))
				{
					AddPersistenceValue("OrderNumber", _OrderNumber);
					_OrderNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable flag under binary token 47, written only when it has a value.
		/// </summary>
		private bool? _SubmissionAlsoInPaper;
		public virtual bool? SubmissionAlsoInPaper
		{
			get
			{
				return _SubmissionAlsoInPaper;
			}
			set
			{
				if (!this.CompareProperty(_SubmissionAlsoInPaper, value))
				{
					AddPersistenceValue("SubmissionAlsoInPaper", _SubmissionAlsoInPaper);
					_SubmissionAlsoInPaper = value;
				}
			}
		}
		
		/// <summary>
		/// Text under binary token 2, written only when not null.
		/// </summary>
		private string _AdditionalInformation;
		public virtual string AdditionalInformation
		{
			get
			{
				return _AdditionalInformation;
			}
			set
			{
				if (!this.CompareProperty(_AdditionalInformation, value))
				{
					AddPersistenceValue("AdditionalInformation", _AdditionalInformation);
					_AdditionalInformation = value;
				}
			}
		}
		
		/// <summary>
		/// Text under binary token 35, separate from the HadOpeningProblems flag.
		/// </summary>
		private string _OpeningProblems;
		public virtual string OpeningProblems
		{
			get
			{
				return _OpeningProblems;
			}
			set
			{
				if (!this.CompareProperty(_OpeningProblems, value))
				{
					AddPersistenceValue("OpeningProblems", _OpeningProblems);
					_OpeningProblems = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable id written as Int64 under token 13. No entity is loaded for it, unlike the six
		/// reference properties further down.
		/// </summary>
		private long? _DivisionId;
		public virtual long? DivisionId
		{
			get
			{
				return _DivisionId;
			}
			set
			{
				if (!this.CompareProperty(_DivisionId, value))
				{
					AddPersistenceValue("DivisionId", _DivisionId);
					_DivisionId = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag under token 42, written on every binary call. AcceptedConfidentiality,
		/// just below, is the nullable counterpart with its own token 1.
		/// </summary>
		private bool _RequestedConfidentiality;
		public virtual bool RequestedConfidentiality
		{
			get
			{
				return _RequestedConfidentiality;
			}
			set
			{
				if (!this.CompareProperty(_RequestedConfidentiality, value))
				{
					AddPersistenceValue("RequestedConfidentiality", _RequestedConfidentiality);
					_RequestedConfidentiality = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable flag under binary token 1. Null leaves the token out of the stream.
		/// </summary>
		private bool? _AcceptedConfidentiality;
		public virtual bool? AcceptedConfidentiality
		{
			get
			{
				return _AcceptedConfidentiality;
			}
			set
			{
				if (!this.CompareProperty(_AcceptedConfidentiality, value))
				{
					AddPersistenceValue("AcceptedConfidentiality", _AcceptedConfidentiality);
					_AcceptedConfidentiality = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int64 under binary token 25. It is a plain value with no cached object, unlike
		/// EnvelopeDocumentsId.
		/// </summary>
		private long? _InboxEnvelopeId;
		public virtual long? InboxEnvelopeId
		{
			get
			{
				return _InboxEnvelopeId;
			}
			set
			{
				if (!this.CompareProperty(_InboxEnvelopeId, value))
				{
					AddPersistenceValue("InboxEnvelopeId", _InboxEnvelopeId);
					_InboxEnvelopeId = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable flag under binary token 3, filled from the AlternativeUploaded column when not
		/// DBNull.
		/// </summary>
		private bool? _AlternativeUploaded;
		public virtual bool? AlternativeUploaded
		{
			get
			{
				return _AlternativeUploaded;
			}
			set
			{
				if (!this.CompareProperty(_AlternativeUploaded, value))
				{
					AddPersistenceValue("AlternativeUploaded", _AlternativeUploaded);
					_AlternativeUploaded = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag under token 43, written on every binary call.
		/// </summary>
		private bool _SaveToCompanyDocs;
		public virtual bool SaveToCompanyDocs
		{
			get
			{
				return _SaveToCompanyDocs;
			}
			set
			{
				if (!this.CompareProperty(_SaveToCompanyDocs, value))
				{
					AddPersistenceValue("SaveToCompanyDocs", _SaveToCompanyDocs);
					_SaveToCompanyDocs = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable flag under binary token 48.
		/// </summary>
		private bool? _SupplierAddedDocument;
		public virtual bool? SupplierAddedDocument
		{
			get
			{
				return _SupplierAddedDocument;
			}
			set
			{
				if (!this.CompareProperty(_SupplierAddedDocument, value))
				{
					AddPersistenceValue("SupplierAddedDocument", _SupplierAddedDocument);
					_SupplierAddedDocument = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable long written under token 38 on every binary call. Clone copies it even when
		/// MarkAsNew gives the copy a new Id.
		/// </summary>
		private long _OriginalId;
		public virtual long OriginalId
		{
			get
			{
				return _OriginalId;
			}
			set
			{
				if (!this.CompareProperty(_OriginalId, value))
				{
					AddPersistenceValue("OriginalId", _OriginalId);
					_OriginalId = value;
				}
			}
		}
		
		/// <summary>
		/// Text under binary token 37, written only when not null.
		/// </summary>
		private string _OriginalFileId;
		public virtual string OriginalFileId
		{
			get
			{
				return _OriginalFileId;
			}
			set
			{
				if (!this.CompareProperty(_OriginalFileId, value))
				{
					AddPersistenceValue("OriginalFileId", _OriginalFileId);
					_OriginalFileId = value;
				}
			}
		}
		
		/// <summary>
		/// Text under binary token 15, filled from the DocClassificationUI column.
		/// </summary>
		private string _DocClassificationUI;
		public virtual string DocClassificationUI
		{
			get
			{
				return _DocClassificationUI;
			}
			set
			{
				if (!this.CompareProperty(_DocClassificationUI, value))
				{
					AddPersistenceValue("DocClassificationUI", _DocClassificationUI);
					_DocClassificationUI = value;
				}
			}
		}
		
		/// <summary>
		/// Text under binary token 14, written only when not null.
		/// </summary>
		private string _DocClassificationDesc;
		public virtual string DocClassificationDesc
		{
			get
			{
				return _DocClassificationDesc;
			}
			set
			{
				if (!this.CompareProperty(_DocClassificationDesc, value))
				{
					AddPersistenceValue("DocClassificationDesc", _DocClassificationDesc);
					_DocClassificationDesc = value;
				}
			}
		}
		
		/// <summary>
		/// The id is the stored value and the object field is a cache filled on demand.
		/// FillInternal reads the id from the DocumentAsyncDocumentGenerated column, and Clone
		/// copies only the id.
		/// </summary>
		private long? _DocumentAsyncDocumentGeneratedId;
		private Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync _DocumentAsyncDocumentGenerated;
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync DocumentAsyncDocumentGenerated
		{
			// Loads through DocumentAsyncGenerated.Repository.GetById only when the cache is
			// empty, the stored id is above zero and the entity is not being deserialized. A null
			// id makes the lifted > 0 comparison false, so no lookup happens. Example: with id 5
			// and an empty cache, the first read loads entity 5 and later reads return the cached
			// object once one was found.
			get
			{
				// Lazy loading
				if (RuntimeState != BaseEntityStateEnum.BeingDeserialized && _DocumentAsyncDocumentGenerated == null)
				{
					if (_DocumentAsyncDocumentGeneratedId > 0)
					{
						_DocumentAsyncDocumentGenerated = DocumentAsyncGenerated.Repository.GetById( (long) _DocumentAsyncDocumentGeneratedId);
					}
				}
				return _DocumentAsyncDocumentGenerated;
			}
			set
			{
				// The object is stored first and the id is then set through
				// DocumentAsyncDocumentGeneratedId, so the id setter sees the new object and keeps
				// it instead of clearing the cache. Example: assigning an object with Id 8 over id
				// 5 stores the object, then the id setter records 5 and stores 8.
				if (_DocumentAsyncDocumentGenerated != value)
				{
					_DocumentAsyncDocumentGenerated = value;
				}
				// A null assignment clears the id as well, which records the old id as a change.
				if(value == null)
				{
					DocumentAsyncDocumentGeneratedId = null;
				}
				else
				{
					DocumentAsyncDocumentGeneratedId = value.Id;
				}
			}
		}
		public virtual long? DocumentAsyncDocumentGeneratedId
		{
			// When a cached object's Id differs from the stored id, the stored id is overwritten
			// to match without recording a change. That keeps the id in step with the object's
			// current Id.
			get
			{
				if (_DocumentAsyncDocumentGenerated != null)
				{
					if (_DocumentAsyncDocumentGenerated.Id != _DocumentAsyncDocumentGeneratedId)
					{
						_DocumentAsyncDocumentGeneratedId = _DocumentAsyncDocumentGenerated.Id;
					}
				}
				return _DocumentAsyncDocumentGeneratedId;
			}
			set
			{
				// When the id really changes, a cached object with a different Id is dropped, so
				// the next read loads the new target. Example: the cache holds entity 5 and the id
				// is set to 9; the cache is cleared, 5 is recorded as the old value, and the id
				// becomes 9.
				if (!this.CompareProperty(_DocumentAsyncDocumentGeneratedId, value))
				{
					if (_DocumentAsyncDocumentGenerated != null)
					{
						if (_DocumentAsyncDocumentGenerated.Id != value)
						{
							_DocumentAsyncDocumentGenerated = null;
						}
					}
					AddPersistenceValue("DocumentAsyncDocumentGeneratedId", _DocumentAsyncDocumentGeneratedId);
					_DocumentAsyncDocumentGeneratedId = value;
				}
			}
		}
		
		/// <summary>
		/// Tests only the stored id field, so it neither resyncs from the cached object nor loads
		/// anything.
		/// </summary>
		public virtual bool DocumentAsyncDocumentGeneratedFilled
		{
			get
			{
			    return _DocumentAsyncDocumentGeneratedId != null;
			}
		}
		
		private long? _MessageAttachmentsId;
		private Fenlalio.CommonLibrary.Entities.Messages.Message _MessageAttachments;
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Messages.Message MessageAttachments
		{
			get
			{
				// Lazy loading
				if (RuntimeState != BaseEntityStateEnum.BeingDeserialized && _MessageAttachments == null)
				{
					if (_MessageAttachmentsId > 0)
					{
						_MessageAttachments = MessageGenerated.Repository.GetById( (long) _MessageAttachmentsId);
					}
				}
				return _MessageAttachments;
			}
			set
			{
				// Stores the object before setting the id, so the id setter keeps it. A null value
				// sets MessageAttachmentsId to null.
				if (_MessageAttachments != value)
				{
					_MessageAttachments = value;
				}
				if(value == null)
				{
					MessageAttachmentsId = null;
				}
				else
				{
					MessageAttachmentsId = value.Id;
				}
			}
		}
		public virtual long? MessageAttachmentsId
		{
			get
			{
				if (_MessageAttachments != null)
				{
					if (_MessageAttachments.Id != _MessageAttachmentsId)
					{
						_MessageAttachmentsId = _MessageAttachments.Id;
					}
				}
				return _MessageAttachmentsId;
			}
			set
			{
				// Only a real id change records the old value and drops a cached message whose Id
				// no longer matches.
				if (!this.CompareProperty(_MessageAttachmentsId, value))
				{
					if (_MessageAttachments != null)
					{
						if (_MessageAttachments.Id != value)
						{
							_MessageAttachments = null;
						}
					}
					AddPersistenceValue("MessageAttachmentsId", _MessageAttachmentsId);
					_MessageAttachmentsId = value;
				}
			}
		}
		
		public virtual bool MessageAttachmentsFilled
		{
			get
			{
			    return _MessageAttachmentsId != null;
			}
		}
		
		private long? _MessageSignedMessageId;
		private Fenlalio.CommonLibrary.Entities.Messages.Message _MessageSignedMessage;
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Messages.Message MessageSignedMessage
		{
			get
			{
				// Lazy loading
				if (RuntimeState != BaseEntityStateEnum.BeingDeserialized && _MessageSignedMessage == null)
				{
					if (_MessageSignedMessageId > 0)
					{
						_MessageSignedMessage = MessageGenerated.Repository.GetById( (long) _MessageSignedMessageId);
					}
				}
				return _MessageSignedMessage;
			}
			set
			{
				// Assigning a message with Id 12 over an id of null stores the message, then
				// records null as the old id and stores 12.
				if (_MessageSignedMessage != value)
				{
					_MessageSignedMessage = value;
				}
				if(value == null)
				{
					MessageSignedMessageId = null;
				}
				else
				{
					MessageSignedMessageId = value.Id;
				}
			}
		}
		public virtual long? MessageSignedMessageId
		{
			get
			{
				if (_MessageSignedMessage != null)
				{
					if (_MessageSignedMessage.Id != _MessageSignedMessageId)
					{
						_MessageSignedMessageId = _MessageSignedMessage.Id;
					}
				}
				return _MessageSignedMessageId;
			}
			set
			{
				// A cached message is kept only if its Id equals the new value.
				if (!this.CompareProperty(_MessageSignedMessageId, value))
				{
					if (_MessageSignedMessage != null)
					{
						if (_MessageSignedMessage.Id != value)
						{
							_MessageSignedMessage = null;
						}
					}
					AddPersistenceValue("MessageSignedMessageId", _MessageSignedMessageId);
					_MessageSignedMessageId = value;
				}
			}
		}
		
		public virtual bool MessageSignedMessageFilled
		{
			get
			{
			    return _MessageSignedMessageId != null;
			}
		}
		
		private long? _FenlalioReceiptDocumentsId;
		private Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt _FenlalioReceiptDocuments;
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt FenlalioReceiptDocuments
		{
			get
			{
				// Lazy loading
				if (RuntimeState != BaseEntityStateEnum.BeingDeserialized && _FenlalioReceiptDocuments == null)
				{
					if (_FenlalioReceiptDocumentsId > 0)
					{
						_FenlalioReceiptDocuments = FenlalioReceiptGenerated.Repository.GetById( (long) _FenlalioReceiptDocumentsId);
					}
				}
				return _FenlalioReceiptDocuments;
			}
			set
			{
				// Store-object-then-id order, as in the other reference setters.
				if (_FenlalioReceiptDocuments != value)
				{
					_FenlalioReceiptDocuments = value;
				}
				if(value == null)
				{
					FenlalioReceiptDocumentsId = null;
				}
				else
				{
					FenlalioReceiptDocumentsId = value.Id;
				}
			}
		}
		public virtual long? FenlalioReceiptDocumentsId
		{
			get
			{
				if (_FenlalioReceiptDocuments != null)
				{
					if (_FenlalioReceiptDocuments.Id != _FenlalioReceiptDocumentsId)
					{
						_FenlalioReceiptDocumentsId = _FenlalioReceiptDocuments.Id;
					}
				}
				return _FenlalioReceiptDocumentsId;
			}
			set
			{
				// Changing the id invalidates a mismatching cached receipt and records the
				// previous id.
				if (!this.CompareProperty(_FenlalioReceiptDocumentsId, value))
				{
					if (_FenlalioReceiptDocuments != null)
					{
						if (_FenlalioReceiptDocuments.Id != value)
						{
							_FenlalioReceiptDocuments = null;
						}
					}
					AddPersistenceValue("FenlalioReceiptDocumentsId", _FenlalioReceiptDocumentsId);
					_FenlalioReceiptDocumentsId = value;
				}
			}
		}
		
		public virtual bool FenlalioReceiptDocumentsFilled
		{
			get
			{
			    return _FenlalioReceiptDocumentsId != null;
			}
		}
		
		private long? _EnvelopeDocumentsId;
		private Fenlalio.CommonLibrary.Entities.Vortalreceiver.Envelope _EnvelopeDocuments;
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.Envelope EnvelopeDocuments
		{
			get
			{
				// Lazy loading
				if (RuntimeState != BaseEntityStateEnum.BeingDeserialized && _EnvelopeDocuments == null)
				{
					if (_EnvelopeDocumentsId > 0)
					{
						_EnvelopeDocuments = EnvelopeGenerated.Repository.GetById( (long) _EnvelopeDocumentsId);
					}
				}
				return _EnvelopeDocuments;
			}
			set
			{
				// Assigning an envelope also sets EnvelopeDocumentsId from its Id, or to null for
				// a null value.
				if (_EnvelopeDocuments != value)
				{
					_EnvelopeDocuments = value;
				}
				if(value == null)
				{
					EnvelopeDocumentsId = null;
				}
				else
				{
					EnvelopeDocumentsId = value.Id;
				}
			}
		}
		public virtual long? EnvelopeDocumentsId
		{
			get
			{
				if (_EnvelopeDocuments != null)
				{
					if (_EnvelopeDocuments.Id != _EnvelopeDocumentsId)
					{
						_EnvelopeDocumentsId = _EnvelopeDocuments.Id;
					}
				}
				return _EnvelopeDocumentsId;
			}
			set
			{
				// An unchanged id leaves both the cache and the change record alone.
				if (!this.CompareProperty(_EnvelopeDocumentsId, value))
				{
					if (_EnvelopeDocuments != null)
					{
						if (_EnvelopeDocuments.Id != value)
						{
							_EnvelopeDocuments = null;
						}
					}
					AddPersistenceValue("EnvelopeDocumentsId", _EnvelopeDocumentsId);
					_EnvelopeDocumentsId = value;
				}
			}
		}
		
		public virtual bool EnvelopeDocumentsFilled
		{
			get
			{
			    return _EnvelopeDocumentsId != null;
			}
		}
		
		private long? _DocumentReceiverDocumentId;
		private Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver _DocumentReceiverDocument;
        [global::System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver DocumentReceiverDocument
		{
			get
			{
				// Lazy loading
				if (RuntimeState != BaseEntityStateEnum.BeingDeserialized && _DocumentReceiverDocument == null)
				{
					if (_DocumentReceiverDocumentId > 0)
					{
						_DocumentReceiverDocument = DocumentReceiverGenerated.Repository.GetById( (long) _DocumentReceiverDocumentId);
					}
				}
				return _DocumentReceiverDocument;
			}
			set
			{
				// Same order as the other reference setters: the object first, then the id through
				// its property.
				if (_DocumentReceiverDocument != value)
				{
					_DocumentReceiverDocument = value;
				}
				if(value == null)
				{
					DocumentReceiverDocumentId = null;
				}
				else
				{
					DocumentReceiverDocumentId = value.Id;
				}
			}
		}
		public virtual long? DocumentReceiverDocumentId
		{
			get
			{
				if (_DocumentReceiverDocument != null)
				{
					if (_DocumentReceiverDocument.Id != _DocumentReceiverDocumentId)
					{
						_DocumentReceiverDocumentId = _DocumentReceiverDocument.Id;
					}
				}
				return _DocumentReceiverDocumentId;
			}
			set
			{
				// A real id change drops a cached receiver whose Id differs and records the old
				// id.
				if (!this.CompareProperty(_DocumentReceiverDocumentId, value))
				{
					if (_DocumentReceiverDocument != null)
					{
						if (_DocumentReceiverDocument.Id != value)
						{
							_DocumentReceiverDocument = null;
						}
					}
					AddPersistenceValue("DocumentReceiverDocumentId", _DocumentReceiverDocumentId);
					_DocumentReceiverDocumentId = value;
				}
			}
		}
		
		public virtual bool DocumentReceiverDocumentFilled
		{
			get
			{
			    return _DocumentReceiverDocumentId != null;
			}
		}
		
		/// <summary>
		/// Read once when the type is initialised. AppSettings returns null when the key is absent,
		/// and that null is what the repository constructor then receives.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		/// <summary>
		/// A single instance serves every document in the process.
		/// </summary>
		private static DocumentRepository repository;
		/// <summary>
		/// Double-checked creation under a lock on typeof(Document), so concurrent first callers
		/// end up with one repository. Assigning replaces it for every caller, and assigning null
		/// makes the next read build a fresh one.
		/// </summary>
		public static DocumentRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(Document))
					{
						if (repository == null)
						{
							DocumentRepository newRepository = new DocumentRepository(dataBaseName);
							// Initialize runs before the field is assigned, so a thread passing the
							// outer null check only sees an initialized repository.
							newRepository.Initialize();								
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set
			{
				repository = value;
			}
		}
		
		/// <summary>
		/// Save and OnAfterPersist run in one TransactionScope with Required, so they join an
		/// ambient transaction when there is one. OnAfterPersist runs only when Save returns
		/// without throwing. Complete is reached only when both succeed, and an exception leaves
		/// the scope uncompleted, so disposing it rolls the work back.
		/// </summary>
		public override void Persist()
		{
			using (var transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Document.Repository.Save((Document)this);
				OnAfterPersist();
				transaction.Complete();
			}
		}
		
		/// <summary>
		/// Mirrors Persist but calls Repository.Delete. OnAfterPersist runs after a delete too, so
		/// child dirty flags and removed ids are reset the same way.
		/// </summary>
		public override void Delete()
		{
			using (var transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Document.Repository.Delete((Document)this);
				OnAfterPersist();
				transaction.Complete();
			}
		}
		
		/// <summary>
		/// Uses EntityCloneConfiguration.DefaultConfiguration for every option.
		/// </summary>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Sets only MarkAsNew; every other option keeps the EntityCloneConfiguration default.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Entities.Documents.Document Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
		}
		
		/// <summary>
		/// Builds a new Document and copies values through its setters. File, Owners, Signatures
		/// and Tags are read through their getters, so cloning a persisted document may load them
		/// from the repositories first. WithoutChilds skips all four, and each child that is copied
		/// is cloned with the same configuration and relinked to the copy.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Entities.Documents.Document Clone(EntityCloneConfiguration configuration)
		{
			Fenlalio.CommonLibrary.Entities.Documents.Document result = new Fenlalio.CommonLibrary.Entities.Documents.Document();
			// CleanParents leaves the six reference ids off this top-level copy only. The flag is
			// reset on the configuration object itself before the children are cloned with it, so
			// child copies keep their own parent references and the caller's configuration ends
			// with CleanParents false.
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				result.DocumentAsyncDocumentGeneratedId = DocumentAsyncDocumentGeneratedId;
				result.DocumentReceiverDocumentId = DocumentReceiverDocumentId;
				result.EnvelopeDocumentsId = EnvelopeDocumentsId;
				result.MessageAttachmentsId = MessageAttachmentsId;
				result.MessageSignedMessageId = MessageSignedMessageId;
				result.FenlalioReceiptDocumentsId = FenlalioReceiptDocumentsId;
			}
			result.AcceptedConfidentiality = AcceptedConfidentiality; 
			result.AdditionalInformation = AdditionalInformation; 
			result.AlternativeUploaded = AlternativeUploaded; 
			result.Description = Description; 
			result.DivisionId = DivisionId; 
			result.DocClassificationDesc = DocClassificationDesc; 
			result.DocClassificationUI = DocClassificationUI; 
			// The file is cloned only when present and children are wanted; otherwise the copy's
			// File stays unset.
			if(File != null && !configuration.WithoutChilds)
			{
				result.File = File.Clone(configuration);
				result.File.DocumentFile = result; 
			}			
			result.FileId = FileId; 
			result.HadOpeningProblems = HadOpeningProblems; 
			result.HasEmbeddedSignature = HasEmbeddedSignature; 
			result.HasSerializedContent = HasSerializedContent; 
			// Copied first even when MarkAsNew replaces it further down.
			result.Id = this.Id; 
			result.InboxEnvelopeId = InboxEnvelopeId; 
			result.IsCompressed = IsCompressed; 
			result.IsConfidential = IsConfidential; 
			result.IsEncrypted = IsEncrypted; 
			result.IsExternallyEncrypted = IsExternallyEncrypted; 
			result.IsSigned = IsSigned; 
			result.KeyLocation = KeyLocation; 
			result.Name = Name; 
			result.OpeningProblems = OpeningProblems; 
			result.OrderNumber = OrderNumber; 
			result.OriginalFileId = OriginalFileId; 
			result.OriginalId = OriginalId; 
			// Lists are copied only when they hold items; an empty list leaves the copy's list
			// unset until its first read. Each item is cloned, pointed at the copy and added, and
			// the copy's list handler sets the same back-reference again on Add.
			if (Owners != null && !configuration.WithoutChilds && Owners.Count > 0)
			{
				result.Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(new List<Fenlalio.CommonLibrary.Entities.Common.Owner>(), 0, int.MaxValue);
				foreach (Fenlalio.CommonLibrary.Entities.Common.Owner item in Owners)
				{
					Fenlalio.CommonLibrary.Entities.Common.Owner resultItem = item.Clone(configuration);
					resultItem.DocumentOwners = result;
					result.Owners.Add(resultItem);
				}
			}
			result.PrivacyState = PrivacyState; 
			result.RequestedConfidentiality = RequestedConfidentiality; 
			result.SaveToCompanyDocs = SaveToCompanyDocs; 
			if (Signatures != null && !configuration.WithoutChilds && Signatures.Count > 0)
			{
				result.Signatures = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature>(new List<Fenlalio.CommonLibrary.Entities.Documents.Signature>(), 0, int.MaxValue);
				foreach (Fenlalio.CommonLibrary.Entities.Documents.Signature item in Signatures)
				{
					Fenlalio.CommonLibrary.Entities.Documents.Signature resultItem = item.Clone(configuration);
					resultItem.DocumentSignatures = result;
					result.Signatures.Add(resultItem);
				}
			}
			result.Size = Size; 
			result.State = State; 
			result.SubmissionAlsoInPaper = SubmissionAlsoInPaper; 
			result.SupplierAddedDocument = SupplierAddedDocument; 
			if (Tags != null && !configuration.WithoutChilds && Tags.Count > 0)
			{
				result.Tags = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag>(new List<Fenlalio.CommonLibrary.Entities.Documents.Tag>(), 0, int.MaxValue);
				foreach (Fenlalio.CommonLibrary.Entities.Documents.Tag item in Tags)
				{
					Fenlalio.CommonLibrary.Entities.Documents.Tag resultItem = item.Clone(configuration);
					resultItem.DocumentTags = result;
					result.Tags.Add(resultItem);
				}
			}
			result.Type = Type; 
			result.UploadedDateTime = UploadedDateTime; 
			// VersionNumber is copied in every case, including MarkAsNew.
			result.VersionNumber = VersionNumber; 
			// MarkAsNew turns the copy into an unsaved entity: MarkNew, a fresh Id from
			// BaseEntity.GenerateRandomId and a cleared UniqueIdentifier.
			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				result.Id = BaseEntity.GenerateRandomId();
				result.UniqueIdentifier = null; 
			}
			// RefreshUniqueIdentifiers assigns a fresh identifier whatever MarkAsNew was.
			// Otherwise the original identifier is copied only when MarkAsNew is off. So with
			// MarkAsNew on and RefreshUniqueIdentifiers off, the copy ends with a null
			// UniqueIdentifier.
			if (configuration.RefreshUniqueIdentifiers)
			{
				result.AssignUniqueIdentifier();
			}
			else
			{
				if (!configuration.MarkAsNew)
				{
					result.UniqueIdentifier = UniqueIdentifier; 
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same value as the TypeCode in the BaseEntityMetaData attribute.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return 1195330425;
		}
	
		/// <summary>
		/// The element name is the full CLASS_NAME rather than ENTITY_NAME.
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		/// <summary>
		/// Writes a tagged stream: each field is an Int16 token followed by its value, and the
		/// reader dispatches on the token. Field order therefore does not matter to
		/// DeserializeFieldsFromBinary, but tokens must stay unique and keep their meaning.
		/// Nullable and reference-typed fields are written only when they have a value,
		/// non-nullable ones on every call. After this class's fields comes
		/// GO_TO_BASE_SERIALIZATION_TOKEN and then the base class's fields.
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			if(AcceptedConfidentiality != null)
			{
				// Only the bare bool follows the token; there is no null marker, because leaving
				// the token out is what encodes null.
				bw.Write((Int16)1);
				bw.Write(AcceptedConfidentiality.Value);
			}
			if(AdditionalInformation != null)
			{
				bw.Write((Int16)2);
				// BinaryWriter writes strings length-prefixed, and ReadString on the other side
				// reads that prefix back.
				bw.Write(AdditionalInformation);
			}
			if(AlternativeUploaded != null)
			{
				bw.Write((Int16)3);
				bw.Write(AlternativeUploaded.Value);
			}
			if(Description != null)
			{
				bw.Write((Int16)12);
				bw.Write(Description);
			}
			if(DivisionId != null)
			{
				bw.Write((Int16)13);
				bw.Write(DivisionId.Value);
			}
			if(DocClassificationDesc != null)
			{
				bw.Write((Int16)14);
				bw.Write(DocClassificationDesc);
			}
			if(DocClassificationUI != null)
			{
				bw.Write((Int16)15);
				bw.Write(DocClassificationUI);
			}
			// Reading File goes through its getter and may load it from the repository. The file
			// is then written whole by its own SerializeToBinary.
			if(File != null)
			{
				bw.Write((Int16)19);
				File.SerializeToBinary(bw);
			}
			if(FileId != null)
			{
				bw.Write((Int16)20);
				bw.Write(FileId);
			}
			// Non-nullable flags have no presence check and are written even when false.
			bw.Write((Int16)21);
			bw.Write(HadOpeningProblems);
			bw.Write((Int16)22);
			bw.Write(HasEmbeddedSignature);
			bw.Write((Int16)23);
			bw.Write(HasSerializedContent);
			if(InboxEnvelopeId != null)
			{
				bw.Write((Int16)25);
				bw.Write(InboxEnvelopeId.Value);
			}
			bw.Write((Int16)26);
			bw.Write(IsCompressed);
			if(IsConfidential != null)
			{
				bw.Write((Int16)27);
				bw.Write(IsConfidential.Value);
			}
			bw.Write((Int16)28);
			bw.Write(IsEncrypted);
			bw.Write((Int16)29);
			bw.Write(IsExternallyEncrypted);
			bw.Write((Int16)30);
			bw.Write(IsSigned);
			if(KeyLocation != null)
			{
				bw.Write((Int16)31);
				bw.Write(KeyLocation);
			}
			if(Name != null)
			{
				bw.Write((Int16)34);
				bw.Write(Name);
			}
			if(OpeningProblems != null)
			{
				bw.Write((Int16)35);
				bw.Write(OpeningProblems);
			}
			if(OrderNumber != null)
			{
				bw.Write((Int16)36);
				bw.Write(OrderNumber.Value);
			}
			if(OriginalFileId != null)
			{
				bw.Write((Int16)37);
				bw.Write(OriginalFileId);
			}
			bw.Write((Int16)38);
			bw.Write(OriginalId);
			// Empty collections without removed ids are not written at all. On read the list is then left unset and is
			// built later by the lazy getter (for example as an empty list while
			// BeingDeserialized).
			if(Owners != null && (Owners.Count > 0 || (Owners.RemovedIds != null && Owners.RemovedIds.Count > 0)))
			{
				// Layout: token 39, item count, removed-id count, each owner in full, then the
				// removed ids, which the reader takes back as Int64. Example: two owners and one
				// removed id give 39, 2, 1, owner, owner, id.
				bw.Write((Int16)39);
				int collectionCount = Owners != null ? Owners.Count : 0;
				int collectionRemovedCount = Owners != null && Owners.RemovedIds != null ? Owners.RemovedIds.Count : 0;
				bw.Write(collectionCount);
				bw.Write(collectionRemovedCount);
				for (int i = 0; i < collectionCount; i++)
				{
					Owners[i].SerializeToBinary(bw);	
				}
				for (int i = 0; i < collectionRemovedCount; i++)
				{
					bw.Write(Owners.RemovedIds[i]);
				}
			}
			if(PrivacyState != null)
			{
				bw.Write((Int16)41);
				// Casting to int and calling GetHashCode writes the enum's integer value, because
				// Int32.GetHashCode returns the value itself. The reader casts ReadInt32 back to
				// the enum.
				bw.Write(((int) PrivacyState).GetHashCode());
			}
			bw.Write((Int16)42);
			bw.Write(RequestedConfidentiality);
			bw.Write((Int16)43);
			bw.Write(SaveToCompanyDocs);
			// Signatures use token 44 with the same count, removed-count, items, removed-ids
			// layout as Owners.
			if(Signatures != null && (Signatures.Count > 0 || (Signatures.RemovedIds != null && Signatures.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)44);
				int collectionCount = Signatures != null ? Signatures.Count : 0;
				int collectionRemovedCount = Signatures != null && Signatures.RemovedIds != null ? Signatures.RemovedIds.Count : 0;
				bw.Write(collectionCount);
				bw.Write(collectionRemovedCount);
				for (int i = 0; i < collectionCount; i++)
				{
					Signatures[i].SerializeToBinary(bw);	
				}
				for (int i = 0; i < collectionRemovedCount; i++)
				{
					bw.Write(Signatures.RemovedIds[i]);
				}
			}
			bw.Write((Int16)45);
			bw.Write(Size);
			bw.Write((Int16)46);
			// Written the same way as PrivacyState but with no null check, since State is not
			// nullable.
			bw.Write(((int) State).GetHashCode());
			if(SubmissionAlsoInPaper != null)
			{
				bw.Write((Int16)47);
				bw.Write(SubmissionAlsoInPaper.Value);
			}
			if(SupplierAddedDocument != null)
			{
				bw.Write((Int16)48);
				bw.Write(SupplierAddedDocument.Value);
			}
			// Tags use token 49 with the shared collection layout.
			if(Tags != null && (Tags.Count > 0 || (Tags.RemovedIds != null && Tags.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)49);
				int collectionCount = Tags != null ? Tags.Count : 0;
				int collectionRemovedCount = Tags != null && Tags.RemovedIds != null ? Tags.RemovedIds.Count : 0;
				bw.Write(collectionCount);
				bw.Write(collectionRemovedCount);
				for (int i = 0; i < collectionCount; i++)
				{
					Tags[i].SerializeToBinary(bw);	
				}
				for (int i = 0; i < collectionRemovedCount; i++)
				{
					bw.Write(Tags.RemovedIds[i]);
				}
			}
			if(Type != null)
			{
				bw.Write((Int16)50);
				bw.Write(Type);
			}
			// UniqueIdentifier is written here under token 51 rather than by the base class, and
			// only when not null.
			if(UniqueIdentifier != null)
			{
				bw.Write((Int16)51);
				bw.Write(UniqueIdentifier);
			}
			bw.Write((Int16)52);
			// Ticks only; the DateTimeKind is lost.
			bw.Write(UploadedDateTime.Ticks);
			// Marks the hand-off to the base class, whose fields follow in the same stream.
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);			
			base.SerializeFields(bw);
		}
		
		/// <summary>
		/// Reads token after token until an end-of-object or end-of-stream token. Values go through
		/// the public setters, so those setters' change recording and link-keeping run while
		/// reading. A token without a case reads nothing further.
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
			{
				switch (fieldToken)
				{
					// Token 0 hands over to the base class, which reads its own fields from the
					// same reader.
					case 0:
						base.DeserializeFieldsFromBinary(br);
						break;
					case (Int16)1:
						// A token present in the stream always carries a value. Nullable fields
						// absent from the stream keep their current value, which is null on a
						// fresh object.
						AcceptedConfidentiality = br.ReadBoolean();
						break;	
					case (Int16)2:
						AdditionalInformation = br.ReadString();
						break;	
					case (Int16)3:
						AlternativeUploaded = br.ReadBoolean();
						break;	
					case (Int16)12:
						Description = br.ReadString();
						break;	
					case (Int16)13:
						DivisionId = br.ReadInt64();
						break;	
					case (Int16)14:
						DocClassificationDesc = br.ReadString();
						break;	
					case (Int16)15:
						DocClassificationUI = br.ReadString();
						break;	
					case (Int16)19:
	                    // The file is read as a whole entity and linked back through the File
	                    // setter.
	                    File = BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Documents.File>(br);
						break;	
					case (Int16)20:
						FileId = br.ReadString();
						break;	
					case (Int16)21:
						HadOpeningProblems = br.ReadBoolean();
						break;	
					case (Int16)22:
						HasEmbeddedSignature = br.ReadBoolean();
						break;	
					case (Int16)23:
						HasSerializedContent = br.ReadBoolean();
						break;	
					case (Int16)25:
						InboxEnvelopeId = br.ReadInt64();
						break;	
					case (Int16)26:
						IsCompressed = br.ReadBoolean();
						break;	
					case (Int16)27:
						IsConfidential = br.ReadBoolean();
						break;	
					case (Int16)28:
						IsEncrypted = br.ReadBoolean();
						break;	
					case (Int16)29:
						IsExternallyEncrypted = br.ReadBoolean();
						break;	
					case (Int16)30:
						IsSigned = br.ReadBoolean();
						break;	
					case (Int16)31:
						KeyLocation = br.ReadString();
						break;	
					case (Int16)34:
						Name = br.ReadString();
						break;	
					case (Int16)35:
						OpeningProblems = br.ReadString();
						break;	
					case (Int16)36:
						OrderNumber = br.ReadInt32();
						break;	
					case (Int16)37:
						OriginalFileId = br.ReadString();
						break;	
					case (Int16)38:
						OriginalId = br.ReadInt64();
						break;	
					case (Int16)39:
						int _OwnersCollectionCount = br.ReadInt32();
						int _OwnersCollectionRemovedElementsCount = br.ReadInt32();
						// The list is assigned before items are added, so the setter attaches the
						// handlers and each Add sets the owner's DocumentOwners.
						Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(_OwnersCollectionCount);
						for (int i = 0; i < _OwnersCollectionCount; i++)
						{
                            Owners.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Common.Owner>(br));
						}
						for (int i = 0; i < _OwnersCollectionRemovedElementsCount; i++)
						{
							// Removed ids go straight into RemovedIds and do not pass through the
							// list handlers.
							Owners.RemovedIds.Add(br.ReadInt64());
						}
						break;	
					case (Int16)41:
						// The cast accepts any Int32, whether or not it names a member of the
						// enum.
						PrivacyState = (DocumentPrivacyStateEnum) br.ReadInt32();
						break;	
					case (Int16)42:
						RequestedConfidentiality = br.ReadBoolean();
						break;	
					case (Int16)43:
						SaveToCompanyDocs = br.ReadBoolean();
						break;	
					case (Int16)44:
						int _SignaturesCollectionCount = br.ReadInt32();
						int _SignaturesCollectionRemovedElementsCount = br.ReadInt32();
						// Same order as Owners: assign the list first, then add, so every
						// deserialized signature ends up linked.
						Signatures = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature>(_SignaturesCollectionCount);
						for (int i = 0; i < _SignaturesCollectionCount; i++)
						{
                            Signatures.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Documents.Signature>(br));
						}
						for (int i = 0; i < _SignaturesCollectionRemovedElementsCount; i++)
						{
							Signatures.RemovedIds.Add(br.ReadInt64());
						}
						break;	
					case (Int16)45:
						Size = br.ReadInt64();
						break;	
					case (Int16)46:
						State = (DocumentStateEnum) br.ReadInt32();
						break;	
					case (Int16)47:
						SubmissionAlsoInPaper = br.ReadBoolean();
						break;	
					case (Int16)48:
						SupplierAddedDocument = br.ReadBoolean();
						break;	
					case (Int16)49:
						int _TagsCollectionCount = br.ReadInt32();
						int _TagsCollectionRemovedElementsCount = br.ReadInt32();
						// Tags are rebuilt the same way; RemovedIds is filled after the items.
						Tags = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag>(_TagsCollectionCount);
						for (int i = 0; i < _TagsCollectionCount; i++)
						{
                            Tags.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Documents.Tag>(br));
						}
						for (int i = 0; i < _TagsCollectionRemovedElementsCount; i++)
						{
							Tags.RemovedIds.Add(br.ReadInt64());
						}
						break;	
					case (Int16)50:
						Type = br.ReadString();
						break;	
					case (Int16)51:
						UniqueIdentifier = br.ReadString();
						break;	
					case (Int16)52:
						// Rebuilt from ticks, so the result has DateTimeKind.Unspecified.
						UploadedDateTime = new DateTime(br.ReadInt64());
						break;	
					default:
						break;
				}
			}
		}
	
		/// <summary>
		/// Called once per configured field name and writes one attribute when the name matches and
		/// the value is present. Nullable and reference fields with no value write nothing, while
		/// non-nullable fields always write. Numbers and enums use their default ToString.
		/// UploadedDateTime uses a fixed invariant pattern, the same culture
		/// DeserializeFieldFromXmlElement and SetFieldValue parse with.
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "AcceptedConfidentiality") && AcceptedConfidentiality != null)
			{
				writer.WriteAttributeString(attributeName, AcceptedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "AdditionalInformation") && AdditionalInformation != null)
			{
				writer.WriteAttributeString(attributeName, AdditionalInformation.ToString());
			}
			else if(string.Equals(fieldName, "AlternativeUploaded") && AlternativeUploaded != null)
			{
				writer.WriteAttributeString(attributeName, AlternativeUploaded.ToString());
			}
			else if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
			}
			else if(string.Equals(fieldName, "DivisionId") && DivisionId != null)
			{
				writer.WriteAttributeString(attributeName, _DivisionId.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationDesc") && DocClassificationDesc != null)
			{
				writer.WriteAttributeString(attributeName, DocClassificationDesc.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationUI") && DocClassificationUI != null)
			{
				writer.WriteAttributeString(attributeName, DocClassificationUI.ToString());
			}
			else if(string.Equals(fieldName, "File") && File != null)
			{
				writer.WriteAttributeString(attributeName, _File.ToString());
			}
			else if(string.Equals(fieldName, "FileId") && FileId != null)
			{
				writer.WriteAttributeString(attributeName, FileId.ToString());
			}
			else if(string.Equals(fieldName, "HadOpeningProblems"))
			{
				// bool.ToString gives "True" or "False", which Convert.ToBoolean reads back
				// regardless of letter case.
				writer.WriteAttributeString(attributeName, HadOpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				writer.WriteAttributeString(attributeName, HasEmbeddedSignature.ToString());
			}
			else if(string.Equals(fieldName, "HasSerializedContent"))
			{
				writer.WriteAttributeString(attributeName, HasSerializedContent.ToString());
			}
			else if(string.Equals(fieldName, "InboxEnvelopeId") && InboxEnvelopeId != null)
			{
				writer.WriteAttributeString(attributeName, _InboxEnvelopeId.ToString());
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				writer.WriteAttributeString(attributeName, IsCompressed.ToString());
			}
			else if(string.Equals(fieldName, "IsConfidential") && IsConfidential != null)
			{
				writer.WriteAttributeString(attributeName, IsConfidential.ToString());
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				writer.WriteAttributeString(attributeName, IsEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsExternallyEncrypted"))
			{
				writer.WriteAttributeString(attributeName, IsExternallyEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				writer.WriteAttributeString(attributeName, IsSigned.ToString());
			}
			else if(string.Equals(fieldName, "KeyLocation") && KeyLocation != null)
			{
				writer.WriteAttributeString(attributeName, KeyLocation.ToString());
			}
			else if(string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
			else if(string.Equals(fieldName, "OpeningProblems") && OpeningProblems != null)
			{
				writer.WriteAttributeString(attributeName, OpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "OrderNumber") && OrderNumber != null)
			{
				writer.WriteAttributeString(attributeName, _OrderNumber.ToString());
			}
			else if(string.Equals(fieldName, "OriginalFileId") && OriginalFileId != null)
			{
				writer.WriteAttributeString(attributeName, OriginalFileId.ToString());
			}
			else if(string.Equals(fieldName, "OriginalId"))
			{
				writer.WriteAttributeString(attributeName, _OriginalId.ToString());
			}
			else if(string.Equals(fieldName, "Owners") && Owners != null && Owners.Count > 0)
			{
				writer.WriteAttributeString(attributeName, _Owners.ToString());
			}
			else if(string.Equals(fieldName, "PrivacyState") && PrivacyState != null)
			{
				// Enums write their member name, which Enum.Parse on the reading side turns back
				// into the value.
				writer.WriteAttributeString(attributeName, PrivacyState.ToString());
			}
			else if(string.Equals(fieldName, "RequestedConfidentiality"))
			{
				writer.WriteAttributeString(attributeName, RequestedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "SaveToCompanyDocs"))
			{
				writer.WriteAttributeString(attributeName, SaveToCompanyDocs.ToString());
			}
			else if(string.Equals(fieldName, "Signatures") && Signatures != null && Signatures.Count > 0)
			{
				writer.WriteAttributeString(attributeName, _Signatures.ToString());
			}
			else if(string.Equals(fieldName, "Size"))
			{
				writer.WriteAttributeString(attributeName, _Size.ToString());
			}
			else if(string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString());
			}
			else if(string.Equals(fieldName, "SubmissionAlsoInPaper") && SubmissionAlsoInPaper != null)
			{
				writer.WriteAttributeString(attributeName, SubmissionAlsoInPaper.ToString());
			}
			else if(string.Equals(fieldName, "SupplierAddedDocument") && SupplierAddedDocument != null)
			{
				writer.WriteAttributeString(attributeName, SupplierAddedDocument.ToString());
			}
			else if(string.Equals(fieldName, "Tags") && Tags != null && Tags.Count > 0)
			{
				writer.WriteAttributeString(attributeName, _Tags.ToString());
			}
			else if(string.Equals(fieldName, "Type") && Type != null)
			{
				writer.WriteAttributeString(attributeName, Type.ToString());
			}
			else if(string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				// Seven fractional digits keep full tick precision in the text.
				writer.WriteAttributeString(attributeName, UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
		}
		
		/// <summary>
		/// Writes, field for field, the same attributes as SerializeFieldAsXmlAttribute.
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "AcceptedConfidentiality") && AcceptedConfidentiality != null)
			{
				writer.WriteAttributeString(attributeName, AcceptedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "AdditionalInformation") && AdditionalInformation != null)
			{
				writer.WriteAttributeString(attributeName, AdditionalInformation.ToString());
			}
			else if(string.Equals(fieldName, "AlternativeUploaded") && AlternativeUploaded != null)
			{
				writer.WriteAttributeString(attributeName, AlternativeUploaded.ToString());
			}
			else if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
			}
			else if(string.Equals(fieldName, "DivisionId") && DivisionId != null)
			{
				writer.WriteAttributeString(attributeName, _DivisionId.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationDesc") && DocClassificationDesc != null)
			{
				writer.WriteAttributeString(attributeName, DocClassificationDesc.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationUI") && DocClassificationUI != null)
			{
				writer.WriteAttributeString(attributeName, DocClassificationUI.ToString());
			}
			else if(string.Equals(fieldName, "File") && File != null)
			{
				writer.WriteAttributeString(attributeName, _File.ToString());
			}
			else if(string.Equals(fieldName, "FileId") && FileId != null)
			{
				writer.WriteAttributeString(attributeName, FileId.ToString());
			}
			else if(string.Equals(fieldName, "HadOpeningProblems"))
			{
				writer.WriteAttributeString(attributeName, HadOpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				writer.WriteAttributeString(attributeName, HasEmbeddedSignature.ToString());
			}
			else if(string.Equals(fieldName, "HasSerializedContent"))
			{
				writer.WriteAttributeString(attributeName, HasSerializedContent.ToString());
			}
			else if(string.Equals(fieldName, "InboxEnvelopeId") && InboxEnvelopeId != null)
			{
				writer.WriteAttributeString(attributeName, _InboxEnvelopeId.ToString());
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				writer.WriteAttributeString(attributeName, IsCompressed.ToString());
			}
			else if(string.Equals(fieldName, "IsConfidential") && IsConfidential != null)
			{
				writer.WriteAttributeString(attributeName, IsConfidential.ToString());
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				writer.WriteAttributeString(attributeName, IsEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsExternallyEncrypted"))
			{
				writer.WriteAttributeString(attributeName, IsExternallyEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				writer.WriteAttributeString(attributeName, IsSigned.ToString());
			}
			else if(string.Equals(fieldName, "KeyLocation") && KeyLocation != null)
			{
				writer.WriteAttributeString(attributeName, KeyLocation.ToString());
			}
			else if(string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
			else if(string.Equals(fieldName, "OpeningProblems") && OpeningProblems != null)
			{
				writer.WriteAttributeString(attributeName, OpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "OrderNumber") && OrderNumber != null)
			{
				writer.WriteAttributeString(attributeName, _OrderNumber.ToString());
			}
			else if(string.Equals(fieldName, "OriginalFileId") && OriginalFileId != null)
			{
				writer.WriteAttributeString(attributeName, OriginalFileId.ToString());
			}
			else if(string.Equals(fieldName, "OriginalId"))
			{
				writer.WriteAttributeString(attributeName, _OriginalId.ToString());
			}
			else if(string.Equals(fieldName, "Owners") && Owners != null && Owners.Count > 0)
			{
				writer.WriteAttributeString(attributeName, _Owners.ToString());
			}
			else if(string.Equals(fieldName, "PrivacyState") && PrivacyState != null)
			{
				writer.WriteAttributeString(attributeName, PrivacyState.ToString());
			}
			else if(string.Equals(fieldName, "RequestedConfidentiality"))
			{
				writer.WriteAttributeString(attributeName, RequestedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "SaveToCompanyDocs"))
			{
				writer.WriteAttributeString(attributeName, SaveToCompanyDocs.ToString());
			}
			else if(string.Equals(fieldName, "Signatures") && Signatures != null && Signatures.Count > 0)
			{
				writer.WriteAttributeString(attributeName, _Signatures.ToString());
			}
			else if(string.Equals(fieldName, "Size"))
			{
				writer.WriteAttributeString(attributeName, _Size.ToString());
			}
			else if(string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString());
			}
			else if(string.Equals(fieldName, "SubmissionAlsoInPaper") && SubmissionAlsoInPaper != null)
			{
				writer.WriteAttributeString(attributeName, SubmissionAlsoInPaper.ToString());
			}
			else if(string.Equals(fieldName, "SupplierAddedDocument") && SupplierAddedDocument != null)
			{
				writer.WriteAttributeString(attributeName, SupplierAddedDocument.ToString());
			}
			else if(string.Equals(fieldName, "Tags") && Tags != null && Tags.Count > 0)
			{
				writer.WriteAttributeString(attributeName, _Tags.ToString());
			}
			else if(string.Equals(fieldName, "Type") && Type != null)
			{
				writer.WriteAttributeString(attributeName, Type.ToString());
			}
			else if(string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				writer.WriteAttributeString(attributeName, UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
		}
	
		/// <summary>
		/// Scalars become text elements, while File and the three lists become wrapper elements
		/// with their content nested inside. Absent nullable values write no element at all.
		/// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "AcceptedConfidentiality") && AcceptedConfidentiality != null)
			{
				writer.WriteElementString(elementName, AcceptedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "AdditionalInformation") && AdditionalInformation != null)
			{
				writer.WriteElementString(elementName, AdditionalInformation.ToString());
			}
			else if(string.Equals(fieldName, "AlternativeUploaded") && AlternativeUploaded != null)
			{
				writer.WriteElementString(elementName, AlternativeUploaded.ToString());
			}
			else if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
			}
			else if(string.Equals(fieldName, "DivisionId") && DivisionId != null)
			{
				writer.WriteElementString(elementName, DivisionId.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationDesc") && DocClassificationDesc != null)
			{
				writer.WriteElementString(elementName, DocClassificationDesc.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationUI") && DocClassificationUI != null)
			{
				writer.WriteElementString(elementName, DocClassificationUI.ToString());
			}
			else if(string.Equals(fieldName, "File") && File != null)
			{
				// The file gets its own start element, and its nested content is written with the
				// child configuration found by its serialization type code.
				writer.WriteStartElement(elementName);
				XmlSerializationConfig childConfig = null;
				// The writer looks the child configuration up by type code, whereas the reader
				// looks it up by element name.
				elemConfig.GetConfig(_File.GetSerializationTypeCode(), out childConfig);
				File.SerializeToXml(writer, childConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "FileId") && FileId != null)
			{
				writer.WriteElementString(elementName, FileId.ToString());
			}
			else if(string.Equals(fieldName, "HadOpeningProblems"))
			{
				writer.WriteElementString(elementName, HadOpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				writer.WriteElementString(elementName, HasEmbeddedSignature.ToString());
			}
			else if(string.Equals(fieldName, "HasSerializedContent"))
			{
				writer.WriteElementString(elementName, HasSerializedContent.ToString());
			}
			else if(string.Equals(fieldName, "InboxEnvelopeId") && InboxEnvelopeId != null)
			{
				writer.WriteElementString(elementName, InboxEnvelopeId.ToString());
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				writer.WriteElementString(elementName, IsCompressed.ToString());
			}
			else if(string.Equals(fieldName, "IsConfidential") && IsConfidential != null)
			{
				writer.WriteElementString(elementName, IsConfidential.ToString());
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				writer.WriteElementString(elementName, IsEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsExternallyEncrypted"))
			{
				writer.WriteElementString(elementName, IsExternallyEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				writer.WriteElementString(elementName, IsSigned.ToString());
			}
			else if(string.Equals(fieldName, "KeyLocation") && KeyLocation != null)
			{
				writer.WriteElementString(elementName, KeyLocation.ToString());
			}
			else if(string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}
			else if(string.Equals(fieldName, "OpeningProblems") && OpeningProblems != null)
			{
				writer.WriteElementString(elementName, OpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "OrderNumber") && OrderNumber != null)
			{
				writer.WriteElementString(elementName, OrderNumber.ToString());
			}
			else if(string.Equals(fieldName, "OriginalFileId") && OriginalFileId != null)
			{
				writer.WriteElementString(elementName, OriginalFileId.ToString());
			}
			else if(string.Equals(fieldName, "OriginalId"))
			{
				writer.WriteElementString(elementName, OriginalId.ToString());
			}
			else if(string.Equals(fieldName, "Owners") && Owners != null && Owners.Count > 0)
			{
				writer.WriteStartElement(elementName);
				// The list writes its items inside the wrapper using the element configuration
				// passed in.
				Owners.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "PrivacyState") && PrivacyState != null)
			{
				writer.WriteElementString(elementName, PrivacyState.ToString());
			}
			else if(string.Equals(fieldName, "RequestedConfidentiality"))
			{
				writer.WriteElementString(elementName, RequestedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "SaveToCompanyDocs"))
			{
				writer.WriteElementString(elementName, SaveToCompanyDocs.ToString());
			}
			else if(string.Equals(fieldName, "Signatures") && Signatures != null && Signatures.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Signatures.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "Size"))
			{
				writer.WriteElementString(elementName, Size.ToString());
			}
			else if(string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString());
			}
			else if(string.Equals(fieldName, "SubmissionAlsoInPaper") && SubmissionAlsoInPaper != null)
			{
				writer.WriteElementString(elementName, SubmissionAlsoInPaper.ToString());
			}
			else if(string.Equals(fieldName, "SupplierAddedDocument") && SupplierAddedDocument != null)
			{
				writer.WriteElementString(elementName, SupplierAddedDocument.ToString());
			}
			else if(string.Equals(fieldName, "Tags") && Tags != null && Tags.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Tags.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "Type") && Type != null)
			{
				writer.WriteElementString(elementName, Type.ToString());
			}
			else if(string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				writer.WriteElementString(elementName, UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
		}
	
		/// <summary>
		/// Writes, field for field, the same elements as SerializeFieldAsXmlElement.
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "AcceptedConfidentiality") && AcceptedConfidentiality != null)
			{
				writer.WriteElementString(elementName, AcceptedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "AdditionalInformation") && AdditionalInformation != null)
			{
				writer.WriteElementString(elementName, AdditionalInformation.ToString());
			}
			else if(string.Equals(fieldName, "AlternativeUploaded") && AlternativeUploaded != null)
			{
				writer.WriteElementString(elementName, AlternativeUploaded.ToString());
			}
			else if(string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
			}
			else if(string.Equals(fieldName, "DivisionId") && DivisionId != null)
			{
				writer.WriteElementString(elementName, DivisionId.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationDesc") && DocClassificationDesc != null)
			{
				writer.WriteElementString(elementName, DocClassificationDesc.ToString());
			}
			else if(string.Equals(fieldName, "DocClassificationUI") && DocClassificationUI != null)
			{
				writer.WriteElementString(elementName, DocClassificationUI.ToString());
			}
			else if(string.Equals(fieldName, "File") && File != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig childConfig = null;
				elemConfig.GetConfig(_File.GetSerializationTypeCode(), out childConfig);
				File.SerializeToXml(writer, childConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "FileId") && FileId != null)
			{
				writer.WriteElementString(elementName, FileId.ToString());
			}
			else if(string.Equals(fieldName, "HadOpeningProblems"))
			{
				writer.WriteElementString(elementName, HadOpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				writer.WriteElementString(elementName, HasEmbeddedSignature.ToString());
			}
			else if(string.Equals(fieldName, "HasSerializedContent"))
			{
				writer.WriteElementString(elementName, HasSerializedContent.ToString());
			}
			else if(string.Equals(fieldName, "InboxEnvelopeId") && InboxEnvelopeId != null)
			{
				writer.WriteElementString(elementName, InboxEnvelopeId.ToString());
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				writer.WriteElementString(elementName, IsCompressed.ToString());
			}
			else if(string.Equals(fieldName, "IsConfidential") && IsConfidential != null)
			{
				writer.WriteElementString(elementName, IsConfidential.ToString());
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				writer.WriteElementString(elementName, IsEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsExternallyEncrypted"))
			{
				writer.WriteElementString(elementName, IsExternallyEncrypted.ToString());
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				writer.WriteElementString(elementName, IsSigned.ToString());
			}
			else if(string.Equals(fieldName, "KeyLocation") && KeyLocation != null)
			{
				writer.WriteElementString(elementName, KeyLocation.ToString());
			}
			else if(string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}
			else if(string.Equals(fieldName, "OpeningProblems") && OpeningProblems != null)
			{
				writer.WriteElementString(elementName, OpeningProblems.ToString());
			}
			else if(string.Equals(fieldName, "OrderNumber") && OrderNumber != null)
			{
				writer.WriteElementString(elementName, OrderNumber.ToString());
			}
			else if(string.Equals(fieldName, "OriginalFileId") && OriginalFileId != null)
			{
				writer.WriteElementString(elementName, OriginalFileId.ToString());
			}
			else if(string.Equals(fieldName, "OriginalId"))
			{
				writer.WriteElementString(elementName, OriginalId.ToString());
			}
			else if(string.Equals(fieldName, "Owners") && Owners != null && Owners.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Owners.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "PrivacyState") && PrivacyState != null)
			{
				writer.WriteElementString(elementName, PrivacyState.ToString());
			}
			else if(string.Equals(fieldName, "RequestedConfidentiality"))
			{
				writer.WriteElementString(elementName, RequestedConfidentiality.ToString());
			}
			else if(string.Equals(fieldName, "SaveToCompanyDocs"))
			{
				writer.WriteElementString(elementName, SaveToCompanyDocs.ToString());
			}
			else if(string.Equals(fieldName, "Signatures") && Signatures != null && Signatures.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Signatures.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "Size"))
			{
				writer.WriteElementString(elementName, Size.ToString());
			}
			else if(string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString());
			}
			else if(string.Equals(fieldName, "SubmissionAlsoInPaper") && SubmissionAlsoInPaper != null)
			{
				writer.WriteElementString(elementName, SubmissionAlsoInPaper.ToString());
			}
			else if(string.Equals(fieldName, "SupplierAddedDocument") && SupplierAddedDocument != null)
			{
				writer.WriteElementString(elementName, SupplierAddedDocument.ToString());
			}
			else if(string.Equals(fieldName, "Tags") && Tags != null && Tags.Count > 0)
			{
				writer.WriteStartElement(elementName);
				Tags.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if(string.Equals(fieldName, "Type") && Type != null)
			{
				writer.WriteElementString(elementName, Type.ToString());
			}
			else if(string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				writer.WriteElementString(elementName, UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
		}
					
		/// <summary>
		/// Expects the reader to sit on the field's start element. The first Read moves onto the
		/// text node whose Value is converted, and the second moves past it. Collections are handed
		/// to an EntityList constructor and then assigned through the setter, which links their
		/// items.
		/// </summary>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName, "AcceptedConfidentiality"))
			{
				reader.Read();
				// Convert.ToBoolean accepts "True" or "False" in any letter case and throws
				// FormatException on other text.
				AcceptedConfidentiality = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "AdditionalInformation"))
			{
				reader.Read();
				AdditionalInformation = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "AlternativeUploaded"))
			{
				reader.Read();
				AlternativeUploaded = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Description"))
			{
				reader.Read();
				Description = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "DivisionId"))
			{
				reader.Read();
				// Convert.ToInt64 parses with the current culture, matching the default ToString
				// used by the writers.
				DivisionId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "DocClassificationDesc"))
			{
				reader.Read();
				DocClassificationDesc = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "DocClassificationUI"))
			{
				reader.Read();
				DocClassificationUI = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "File"))
			{
				reader.Read();
				XmlSerializationConfig childConfig = null;
				// The nested entity's configuration is found by its element name before the file
				// is read.
				elemConfig.GetConfig(reader.Name, out childConfig);
				File = BaseEntityDeserializer.DeserializeFromXml<Fenlalio.CommonLibrary.Entities.Documents.File>(reader,childConfig);
				reader.Read();
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				reader.Read();
				FileId = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "HadOpeningProblems"))
			{
				reader.Read();
				HadOpeningProblems = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				reader.Read();
				HasEmbeddedSignature = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "HasSerializedContent"))
			{
				reader.Read();
				HasSerializedContent = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "InboxEnvelopeId"))
			{
				reader.Read();
				InboxEnvelopeId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				reader.Read();
				IsCompressed = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsConfidential"))
			{
				reader.Read();
				IsConfidential = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				reader.Read();
				IsEncrypted = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsExternallyEncrypted"))
			{
				reader.Read();
				IsExternallyEncrypted = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				reader.Read();
				IsSigned = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				reader.Read();
				KeyLocation = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "OpeningProblems"))
			{
				reader.Read();
				OpeningProblems = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "OrderNumber"))
			{
				reader.Read();
				OrderNumber = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "OriginalFileId"))
			{
				reader.Read();
				OriginalFileId = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "OriginalId"))
			{
				reader.Read();
				OriginalId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Owners"))
			{
				// The reader is passed to the EntityList constructor as it stands, with no Read
				// here before or after.
				Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(reader, elemConfig);
			}
			else if(string.Equals(fieldName, "PrivacyState"))
			{
				reader.Read();
				PrivacyState = (DocumentPrivacyStateEnum) Enum.Parse(typeof(DocumentPrivacyStateEnum), reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "RequestedConfidentiality"))
			{
				reader.Read();
				RequestedConfidentiality = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "SaveToCompanyDocs"))
			{
				reader.Read();
				SaveToCompanyDocs = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Signatures"))
			{
				Signatures = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature>(reader, elemConfig);
			}
			else if(string.Equals(fieldName, "Size"))
			{
				reader.Read();
				Size = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "State"))
			{
				reader.Read();
				// Enum.Parse takes the member name written by the serializer, and an unknown name
				// throws ArgumentException.
				State = (DocumentStateEnum) Enum.Parse(typeof(DocumentStateEnum), reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "SubmissionAlsoInPaper"))
			{
				reader.Read();
				SubmissionAlsoInPaper = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "SupplierAddedDocument"))
			{
				reader.Read();
				SupplierAddedDocument = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Tags"))
			{
				Tags = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag>(reader, elemConfig);
			}
			else if(string.Equals(fieldName, "Type"))
			{
				reader.Read();
				Type = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "UniqueIdentifier"))
			{
				reader.Read();
				UniqueIdentifier = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				reader.Read();
				// Parsed with the invariant culture, then marked Utc without shifting the clock
				// value.
				UploadedDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
			}
		}
		
		/// <summary>
		/// Sets a field by name from its string form. It writes backing fields directly, so no
		/// change is recorded and no links are updated. UniqueIdentifier is the one field set
		/// through its property, and names not listed fall through with no effect.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals(fieldName, "AcceptedConfidentiality"))
			{
				// A null string leaves a nullable field null, rather than the false or 0 that
				// Convert.ToBoolean(null) and Convert.ToInt64(null) return.
				_AcceptedConfidentiality = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "AdditionalInformation"))
			{
				_AdditionalInformation = fieldValue;
			}
			else if(string.Equals(fieldName, "AlternativeUploaded"))
			{
				_AlternativeUploaded = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "Description"))
			{
				_Description = fieldValue;
			}
			else if(string.Equals(fieldName, "DivisionId"))
			{
				_DivisionId = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
			}
			else if(string.Equals(fieldName, "DocClassificationDesc"))
			{
				_DocClassificationDesc = fieldValue;
			}
			else if(string.Equals(fieldName, "DocClassificationUI"))
			{
				_DocClassificationUI = fieldValue;
			}
			else if(string.Equals(fieldName, "File"))
			{
				// File, Owners, Signatures and Tags are entities rather than text, so each of
				// these names throws NotSupportedException.
				throw new NotSupportedException("Cannot set the value of the composition field named \"File\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				_FileId = fieldValue;
			}
			else if(string.Equals(fieldName, "HadOpeningProblems"))
			{
				// Non-nullable flag: text other than "True" or "False" in any case throws
				// FormatException.
				_HadOpeningProblems = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				_HasEmbeddedSignature = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "HasSerializedContent"))
			{
				_HasSerializedContent = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "InboxEnvelopeId"))
			{
				_InboxEnvelopeId = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				_IsCompressed = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "IsConfidential"))
			{
				_IsConfidential = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				_IsEncrypted = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "IsExternallyEncrypted"))
			{
				_IsExternallyEncrypted = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				_IsSigned = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				_KeyLocation = fieldValue;
			}
			else if(string.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
			}
			else if(string.Equals(fieldName, "OpeningProblems"))
			{
				_OpeningProblems = fieldValue;
			}
			else if(string.Equals(fieldName, "OrderNumber"))
			{
				_OrderNumber = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
			}
			else if(string.Equals(fieldName, "OriginalFileId"))
			{
				_OriginalFileId = fieldValue;
			}
			else if(string.Equals(fieldName, "OriginalId"))
			{
				// Non-nullable long; unparsable text throws FormatException.
				_OriginalId = Convert.ToInt64(fieldValue);
			}
			else if(string.Equals(fieldName, "Owners"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Owners\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "PrivacyState"))
			{
				// Expects the enum member name, as the XML writers produce it.
				_PrivacyState = (DocumentPrivacyStateEnum) Enum.Parse(typeof(DocumentPrivacyStateEnum), fieldValue);
			}
			else if(string.Equals(fieldName, "RequestedConfidentiality"))
			{
				_RequestedConfidentiality = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "SaveToCompanyDocs"))
			{
				_SaveToCompanyDocs = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "Signatures"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Signatures\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "Size"))
			{
				_Size = Convert.ToInt64(fieldValue);
			}
			else if(string.Equals(fieldName, "State"))
			{
				_State = (DocumentStateEnum) Enum.Parse(typeof(DocumentStateEnum), fieldValue);
			}
			else if(string.Equals(fieldName, "SubmissionAlsoInPaper"))
			{
				_SubmissionAlsoInPaper = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "SupplierAddedDocument"))
			{
				_SupplierAddedDocument = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "Tags"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Tags\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "Type"))
			{
				_Type = fieldValue;
			}
			else if(string.Equals(fieldName, "UniqueIdentifier"))
			{
				// Goes through the property, unlike every other field in this method.
				UniqueIdentifier = fieldValue;
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				// Same invariant parsing and Utc marking as the XML element reader.
				_UploadedDateTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat),DateTimeKind.Utc);
			}
		}
		
		/// <summary>
		/// This document has no aggregation fields, so any name throws. GetAggregationsInfo matches
		/// this by returning an empty list.
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
			return result;
		}
		
		/// <summary>
		/// Marks the file and every item of the three lists as new, passing deep on. All four are
		/// read through their getters, which may load them from the repositories first.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
			if(File != null)
			{
				File.MarkNew(deep);
			}
			foreach (Fenlalio.CommonLibrary.Entities.Common.Owner item in Owners)
			{
				item.MarkNew(deep);
			}
			foreach (Signature item in Signatures)
			{
				item.MarkNew(deep);
			}
			foreach (Tag item in Tags)
			{
				item.MarkNew(deep);
			}
		}
		
		/// <summary>
		/// Built once under _xmlConfigLockObj with a double-checked null test, then shared by all
		/// documents. Scalars, plus Id and VersionNumber, share one attribute config, and File and
		/// the three lists share one element config. The six reference ids are not listed, so the
		/// default XML carries none of them.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("AcceptedConfidentiality", attributeConfig);
						config.AddFieldSerialization("AdditionalInformation", attributeConfig);
						config.AddFieldSerialization("AlternativeUploaded", attributeConfig);
						config.AddFieldSerialization("Description", attributeConfig);
						config.AddFieldSerialization("DivisionId", attributeConfig);
						config.AddFieldSerialization("DocClassificationDesc", attributeConfig);
						config.AddFieldSerialization("DocClassificationUI", attributeConfig);
						config.AddFieldSerialization("File", elementConfig);
						config.AddFieldSerialization("FileId", attributeConfig);
						config.AddFieldSerialization("HadOpeningProblems", attributeConfig);
						config.AddFieldSerialization("HasEmbeddedSignature", attributeConfig);
						config.AddFieldSerialization("HasSerializedContent", attributeConfig);
						config.AddFieldSerialization("InboxEnvelopeId", attributeConfig);
						config.AddFieldSerialization("IsCompressed", attributeConfig);
						config.AddFieldSerialization("IsConfidential", attributeConfig);
						config.AddFieldSerialization("IsEncrypted", attributeConfig);
						config.AddFieldSerialization("IsExternallyEncrypted", attributeConfig);
						config.AddFieldSerialization("IsSigned", attributeConfig);
						config.AddFieldSerialization("KeyLocation", attributeConfig);
						config.AddFieldSerialization("Name", attributeConfig);
						config.AddFieldSerialization("OpeningProblems", attributeConfig);
						config.AddFieldSerialization("OrderNumber", attributeConfig);
						config.AddFieldSerialization("OriginalFileId", attributeConfig);
						config.AddFieldSerialization("OriginalId", attributeConfig);
						config.AddFieldSerialization("Owners", elementConfig);
						config.AddFieldSerialization("PrivacyState", attributeConfig);
						config.AddFieldSerialization("RequestedConfidentiality", attributeConfig);
						config.AddFieldSerialization("SaveToCompanyDocs", attributeConfig);
						config.AddFieldSerialization("Signatures", elementConfig);
						config.AddFieldSerialization("Size", attributeConfig);
						config.AddFieldSerialization("State", attributeConfig);
						config.AddFieldSerialization("SubmissionAlsoInPaper", attributeConfig);
						config.AddFieldSerialization("SupplierAddedDocument", attributeConfig);
						config.AddFieldSerialization("Tags", elementConfig);
						config.AddFieldSerialization("Type", attributeConfig);
						config.AddFieldSerialization("UniqueIdentifier", attributeConfig);
						config.AddFieldSerialization("UploadedDateTime", attributeConfig);
						// Assigned only after every field mapping is added, so a caller passing
						// the outer null check never sees a half-built config.
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		
		/// <summary>
		/// Any argument that is not a Document, null included, compares unequal. A Document is
		/// compared field by field with no options, and that includes Id.
		/// </summary>
		public override bool Equals(object other)
		{	
			return other is Document ? this.Equals((Document)other, null) : false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(Fenlalio.CommonLibrary.Entities.Documents.Document other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		/// <summary>
		/// Compares one field after another and stops at the first mismatch. With no options every
		/// field is compared, including Id; with options, Id is compared only when CompareAllValues
		/// is set, and each field only when ShouldCompare allows it. When compareHandler is given
		/// and returns false, nothing is compared and the result is true.
		/// </summary>
		public bool Equals(Fenlalio.CommonLibrary.Entities.Documents.Document other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareIds = compareOptions == null || compareOptions.CompareAllValues;
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("AcceptedConfidentiality")))
					{
						// Two nulls count as equal; a null against a value counts as different.
						equal = other.AcceptedConfidentiality == null && AcceptedConfidentiality == null || AcceptedConfidentiality != null && other.AcceptedConfidentiality != null && AcceptedConfidentiality.Equals(other.AcceptedConfidentiality);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("AdditionalInformation")))
					{
						equal = other.AdditionalInformation == null && AdditionalInformation == null || AdditionalInformation != null && other.AdditionalInformation != null && AdditionalInformation.Equals(other.AdditionalInformation);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("AlternativeUploaded")))
					{
						equal = other.AlternativeUploaded == null && AlternativeUploaded == null || AlternativeUploaded != null && other.AlternativeUploaded != null && AlternativeUploaded.Equals(other.AlternativeUploaded);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("Description")))
					{
						equal = other.Description == null && Description == null || Description != null && other.Description != null && Description.Equals(other.Description);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("DivisionId")))
					{
						equal = other.DivisionId == null && DivisionId == null || DivisionId != null && other.DivisionId != null && DivisionId.Equals(other.DivisionId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("DocClassificationDesc")))
					{
						equal = other.DocClassificationDesc == null && DocClassificationDesc == null || DocClassificationDesc != null && other.DocClassificationDesc != null && DocClassificationDesc.Equals(other.DocClassificationDesc);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("DocClassificationUI")))
					{
						equal = other.DocClassificationUI == null && DocClassificationUI == null || DocClassificationUI != null && other.DocClassificationUI != null && DocClassificationUI.Equals(other.DocClassificationUI);
					}
					// References are compared by id only, so the referenced objects are not
					// loaded.
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("DocumentAsyncDocumentGenerated")))
					{
						equal = other.DocumentAsyncDocumentGeneratedId == null && DocumentAsyncDocumentGeneratedId == null || DocumentAsyncDocumentGeneratedId != null && other.DocumentAsyncDocumentGeneratedId != null && DocumentAsyncDocumentGeneratedId.Equals(other.DocumentAsyncDocumentGeneratedId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("DocumentReceiverDocument")))
					{
						equal = other.DocumentReceiverDocumentId == null && DocumentReceiverDocumentId == null || DocumentReceiverDocumentId != null && other.DocumentReceiverDocumentId != null && DocumentReceiverDocumentId.Equals(other.DocumentReceiverDocumentId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("EnvelopeDocuments")))
					{
						equal = other.EnvelopeDocumentsId == null && EnvelopeDocumentsId == null || EnvelopeDocumentsId != null && other.EnvelopeDocumentsId != null && EnvelopeDocumentsId.Equals(other.EnvelopeDocumentsId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("File")))
					{
						// Reading File on both sides may load it. The files are then compared
						// recursively with the same options and handler.
						equal = other.File == null && File == null || File != null && other.File != null && File.Equals(other.File, compareOptionsList, compareHandler);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("FileId")))
					{
						equal = other.FileId == null && FileId == null || FileId != null && other.FileId != null && FileId.Equals(other.FileId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("HadOpeningProblems")))
					{
						equal = HadOpeningProblems.Equals(other.HadOpeningProblems);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("HasEmbeddedSignature")))
					{
						equal = HasEmbeddedSignature.Equals(other.HasEmbeddedSignature);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("HasSerializedContent")))
					{
						equal = HasSerializedContent.Equals(other.HasSerializedContent);
					}
					// Skipped whenever options are given without CompareAllValues, so two copies
					// with different Ids can still compare equal.
					if (equal && compareIds && (compareOptions == null || compareOptions.ShouldCompare("Id")))
					{
						equal = Id.Equals(other.Id);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("InboxEnvelopeId")))
					{
						equal = other.InboxEnvelopeId == null && InboxEnvelopeId == null || InboxEnvelopeId != null && other.InboxEnvelopeId != null && InboxEnvelopeId.Equals(other.InboxEnvelopeId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("IsCompressed")))
					{
						equal = IsCompressed.Equals(other.IsCompressed);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("IsConfidential")))
					{
						equal = other.IsConfidential == null && IsConfidential == null || IsConfidential != null && other.IsConfidential != null && IsConfidential.Equals(other.IsConfidential);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("IsEncrypted")))
					{
						equal = IsEncrypted.Equals(other.IsEncrypted);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("IsExternallyEncrypted")))
					{
						equal = IsExternallyEncrypted.Equals(other.IsExternallyEncrypted);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("IsSigned")))
					{
						equal = IsSigned.Equals(other.IsSigned);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("KeyLocation")))
					{
						equal = other.KeyLocation == null && KeyLocation == null || KeyLocation != null && other.KeyLocation != null && KeyLocation.Equals(other.KeyLocation);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("MessageAttachments")))
					{
						equal = other.MessageAttachmentsId == null && MessageAttachmentsId == null || MessageAttachmentsId != null && other.MessageAttachmentsId != null && MessageAttachmentsId.Equals(other.MessageAttachmentsId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("MessageSignedMessage")))
					{
						equal = other.MessageSignedMessageId == null && MessageSignedMessageId == null || MessageSignedMessageId != null && other.MessageSignedMessageId != null && MessageSignedMessageId.Equals(other.MessageSignedMessageId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("Name")))
					{
						equal = other.Name == null && Name == null || Name != null && other.Name != null && Name.Equals(other.Name);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("OpeningProblems")))
					{
						equal = other.OpeningProblems == null && OpeningProblems == null || OpeningProblems != null && other.OpeningProblems != null && OpeningProblems.Equals(other.OpeningProblems);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("OrderNumber")))
					{
						equal = other.OrderNumber == null && OrderNumber == null || OrderNumber != null && other.OrderNumber != null && OrderNumber.Equals(other.OrderNumber);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("OriginalFileId")))
					{
						equal = other.OriginalFileId == null && OriginalFileId == null || OriginalFileId != null && other.OriginalFileId != null && OriginalFileId.Equals(other.OriginalFileId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("OriginalId")))
					{
						equal = OriginalId.Equals(other.OriginalId);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("Owners")))
					{
						// Lists must match in length and then item by item in order, so the same
						// items in another order compare unequal. Reading the lists may load them,
						// and a persisted list is never null here because the getter creates or
						// loads one.
						if (other.Owners == null && Owners == null)
						{
							equal = true;
						}
						else if (Owners != null && other.Owners != null && Owners.Count == other.Owners.Count)
						{
							for (int i = 0; equal && i < Owners.Count; i++)
								if (Owners[i] == null && other.Owners[i] == null)
									equal = true;
								else if (Owners[i] != null && other.Owners[i] != null)
									equal = Owners[i].Equals(other.Owners[i], compareOptionsList, compareHandler);
								else
									equal = false;
						}
						else
						{
							equal = false;
						}
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("PrivacyState")))
					{
						equal = other.PrivacyState == null && PrivacyState == null || PrivacyState != null && other.PrivacyState != null && PrivacyState.Equals(other.PrivacyState);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("RequestedConfidentiality")))
					{
						equal = RequestedConfidentiality.Equals(other.RequestedConfidentiality);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("SaveToCompanyDocs")))
					{
						equal = SaveToCompanyDocs.Equals(other.SaveToCompanyDocs);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("Signatures")))
					{
						if (other.Signatures == null && Signatures == null)
						{
							equal = true;
						}
						else if (Signatures != null && other.Signatures != null && Signatures.Count == other.Signatures.Count)
						{
							for (int i = 0; equal && i < Signatures.Count; i++)
								if (Signatures[i] == null && other.Signatures[i] == null)
									equal = true;
								else if (Signatures[i] != null && other.Signatures[i] != null)
									equal = Signatures[i].Equals(other.Signatures[i], compareOptionsList, compareHandler);
								else
									equal = false;
						}
						else
						{
							equal = false;
						}
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("Size")))
					{
						equal = Size.Equals(other.Size);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("State")))
					{
						equal = State.Equals(other.State);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("SubmissionAlsoInPaper")))
					{
						equal = other.SubmissionAlsoInPaper == null && SubmissionAlsoInPaper == null || SubmissionAlsoInPaper != null && other.SubmissionAlsoInPaper != null && SubmissionAlsoInPaper.Equals(other.SubmissionAlsoInPaper);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("SupplierAddedDocument")))
					{
						equal = other.SupplierAddedDocument == null && SupplierAddedDocument == null || SupplierAddedDocument != null && other.SupplierAddedDocument != null && SupplierAddedDocument.Equals(other.SupplierAddedDocument);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("Tags")))
					{
						if (other.Tags == null && Tags == null)
						{
							equal = true;
						}
						else if (Tags != null && other.Tags != null && Tags.Count == other.Tags.Count)
						{
							for (int i = 0; equal && i < Tags.Count; i++)
								if (Tags[i] == null && other.Tags[i] == null)
									equal = true;
								else if (Tags[i] != null && other.Tags[i] != null)
									equal = Tags[i].Equals(other.Tags[i], compareOptionsList, compareHandler);
								else
									equal = false;
						}
						else
						{
							equal = false;
						}
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("Type")))
					{
						equal = other.Type == null && Type == null || Type != null && other.Type != null && Type.Equals(other.Type);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("UniqueIdentifier")))
					{
						equal = other.UniqueIdentifier == null && UniqueIdentifier == null || UniqueIdentifier != null && other.UniqueIdentifier != null && UniqueIdentifier.Equals(other.UniqueIdentifier);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("UploadedDateTime")))
					{
						// DateTime.Equals compares ticks only, so values that differ only in Kind
						// count as equal.
						equal = UploadedDateTime.Equals(other.UploadedDateTime);
					}
					if (equal && (compareOptions == null || compareOptions.ShouldCompare("FenlalioReceiptDocuments")))
					{
						equal = other.FenlalioReceiptDocumentsId == null && FenlalioReceiptDocumentsId == null || FenlalioReceiptDocumentsId != null && other.FenlalioReceiptDocumentsId != null && FenlalioReceiptDocumentsId.Equals(other.FenlalioReceiptDocumentsId);
					}
				}
				else
				{
					equal = false;
				}
			}
			return equal;
		}
		
		public override Repository GetRepository()
		{
			// Returns the shared static repository, building it on first use.
			return Repository;
		}
		
		/// <summary>
		/// Tells whether the other version can be merged into this one. For each locally changed
		/// property, the value recorded before the local change must still equal the other
		/// version's current value. Example: Name loaded as "a" and set locally to "b" can be
		/// merged when the other still has "a", but not when it has "c". Dirty names without a case
		/// here are passed over, and an argument that is not a Document makes the cast throw.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			Fenlalio.CommonLibrary.Entities.Documents.Document other = (Fenlalio.CommonLibrary.Entities.Documents.Document)entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string item in DirtyProperties)
				{
					switch (item)
					{
						case "AcceptedConfidentiality":
						{
							// GetPersistenceValue returns the pre-change value recorded by the
							// setter. A null value compares as null rather than throwing.
							if (!object.Equals(GetPersistenceValue("AcceptedConfidentiality"), other.AcceptedConfidentiality))
							{
								return false;
							}
							break;
						}
						case "AdditionalInformation":
						{
							if (!object.Equals(GetPersistenceValue("AdditionalInformation"), other.AdditionalInformation))
							{
								return false;
							}
							break;
						}
						case "AlternativeUploaded":
						{
							if (!object.Equals(GetPersistenceValue("AlternativeUploaded"), other.AlternativeUploaded))
							{
								return false;
							}
							break;
						}
						case "Description":
						{
							if (!object.Equals(GetPersistenceValue("Description"), other.Description))
							{
								return false;
							}
							break;
						}
						case "DivisionId":
						{
							if (!object.Equals(GetPersistenceValue("DivisionId"), other.DivisionId))
							{
								return false;
							}
							break;
						}
						case "DocClassificationDesc":
						{
							if (!object.Equals(GetPersistenceValue("DocClassificationDesc"), other.DocClassificationDesc))
							{
								return false;
							}
							break;
						}
						case "DocClassificationUI":
						{
							if (!object.Equals(GetPersistenceValue("DocClassificationUI"), other.DocClassificationUI))
							{
								return false;
							}
							break;
						}
						case "FileId":
						{
							if (!object.Equals(GetPersistenceValue("FileId"), other.FileId))
							{
								return false;
							}
							break;
						}
						case "HadOpeningProblems":
						{
							if (!object.Equals(GetPersistenceValue("HadOpeningProblems"), other.HadOpeningProblems))
							{
								return false;
							}
							break;
						}
						case "HasEmbeddedSignature":
						{
							if (!object.Equals(GetPersistenceValue("HasEmbeddedSignature"), other.HasEmbeddedSignature))
							{
								return false;
							}
							break;
						}
						case "HasSerializedContent":
						{
							if (!object.Equals(GetPersistenceValue("HasSerializedContent"), other.HasSerializedContent))
							{
								return false;
							}
							break;
						}
						case "InboxEnvelopeId":
						{
							if (!object.Equals(GetPersistenceValue("InboxEnvelopeId"), other.InboxEnvelopeId))
							{
								return false;
							}
							break;
						}
						case "IsCompressed":
						{
							if (!object.Equals(GetPersistenceValue("IsCompressed"), other.IsCompressed))
							{
								return false;
							}
							break;
						}
						case "IsConfidential":
						{
							if (!object.Equals(GetPersistenceValue("IsConfidential"), other.IsConfidential))
							{
								return false;
							}
							break;
						}
						case "IsEncrypted":
						{
							if (!object.Equals(GetPersistenceValue("IsEncrypted"), other.IsEncrypted))
							{
								return false;
							}
							break;
						}
						case "IsExternallyEncrypted":
						{
							if (!object.Equals(GetPersistenceValue("IsExternallyEncrypted"), other.IsExternallyEncrypted))
							{
								return false;
							}
							break;
						}
						case "IsSigned":
						{
							if (!object.Equals(GetPersistenceValue("IsSigned"), other.IsSigned))
							{
								return false;
							}
							break;
						}
						case "KeyLocation":
						{
							if (!object.Equals(GetPersistenceValue("KeyLocation"), other.KeyLocation))
							{
								return false;
							}
							break;
						}
						case "Name":
						{
							if (!object.Equals(GetPersistenceValue("Name"), other.Name))
							{
								return false;
							}
							break;
						}
						case "OpeningProblems":
						{
							if (!object.Equals(GetPersistenceValue("OpeningProblems"), other.OpeningProblems))
							{
								return false;
							}
							break;
						}
						case "OrderNumber":
						{
							if (!object.Equals(GetPersistenceValue("OrderNumber"), other.OrderNumber))
							{
								return false;
							}
							break;
						}
						case "OriginalFileId":
						{
							if (!object.Equals(GetPersistenceValue("OriginalFileId"), other.OriginalFileId))
							{
								return false;
							}
							break;
						}
						case "OriginalId":
						{
							if (!object.Equals(GetPersistenceValue("OriginalId"), other.OriginalId))
							{
								return false;
							}
							break;
						}
						case "PrivacyState":
						{
							// Boxed enum values are equal only when both type and value match. A
							// nullable PrivacyState boxes to its enum value or to null.
							if (!object.Equals(GetPersistenceValue("PrivacyState"), other.PrivacyState))
							{
								return false;
							}
							break;
						}
						case "RequestedConfidentiality":
						{
							if (!object.Equals(GetPersistenceValue("RequestedConfidentiality"), other.RequestedConfidentiality))
							{
								return false;
							}
							break;
						}
						case "SaveToCompanyDocs":
						{
							if (!object.Equals(GetPersistenceValue("SaveToCompanyDocs"), other.SaveToCompanyDocs))
							{
								return false;
							}
							break;
						}
						case "Size":
						{
							if (!object.Equals(GetPersistenceValue("Size"), other.Size))
							{
								return false;
							}
							break;
						}
						case "State":
						{
							if (!object.Equals(GetPersistenceValue("State"), other.State))
							{
								return false;
							}
							break;
						}
						case "SubmissionAlsoInPaper":
						{
							if (!object.Equals(GetPersistenceValue("SubmissionAlsoInPaper"), other.SubmissionAlsoInPaper))
							{
								return false;
							}
							break;
						}
						case "SupplierAddedDocument":
						{
							if (!object.Equals(GetPersistenceValue("SupplierAddedDocument"), other.SupplierAddedDocument))
							{
								return false;
							}
							break;
						}
						case "Type":
						{
							if (!object.Equals(GetPersistenceValue("Type"), other.Type))
							{
								return false;
							}
							break;
						}
						case "UniqueIdentifier":
						{
							if (!object.Equals(GetPersistenceValue("UniqueIdentifier"), other.UniqueIdentifier))
							{
								return false;
							}
							break;
						}
						case "UploadedDateTime":
						{
							// The boxed DateTime comparison also ignores Kind and compares ticks.
							if (!object.Equals(GetPersistenceValue("UploadedDateTime"), other.UploadedDateTime))
							{
								return false;
							}
							break;
						}
					}
				}
			}
			// An empty or null DirtyProperties means nothing changed locally, so a merge is
			// possible.
			return true;
		}
		
		/// <summary>
		/// Copies every scalar field not changed locally and the version number from the other version through the
		/// setters, so each differing value is recorded as a change. Reference ids and compositions
		/// are not merged.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			Fenlalio.CommonLibrary.Entities.Documents.Document other = (Fenlalio.CommonLibrary.Entities.Documents.Document)entity;
			if (!IsDirtyProperty("AcceptedConfidentiality")) AcceptedConfidentiality = other.AcceptedConfidentiality; 
			if (!IsDirtyProperty("AdditionalInformation")) AdditionalInformation = other.AdditionalInformation; 
			if (!IsDirtyProperty("AlternativeUploaded")) AlternativeUploaded = other.AlternativeUploaded; 
			if (!IsDirtyProperty("Description")) Description = other.Description; 
			if (!IsDirtyProperty("DivisionId")) DivisionId = other.DivisionId; 
			if (!IsDirtyProperty("DocClassificationDesc")) DocClassificationDesc = other.DocClassificationDesc; 
			if (!IsDirtyProperty("DocClassificationUI")) DocClassificationUI = other.DocClassificationUI; 
			if (!IsDirtyProperty("FileId")) FileId = other.FileId; 
			if (!IsDirtyProperty("HadOpeningProblems")) HadOpeningProblems = other.HadOpeningProblems; 
			if (!IsDirtyProperty("HasEmbeddedSignature")) HasEmbeddedSignature = other.HasEmbeddedSignature; 
			if (!IsDirtyProperty("HasSerializedContent")) HasSerializedContent = other.HasSerializedContent; 
			if (!IsDirtyProperty("InboxEnvelopeId")) InboxEnvelopeId = other.InboxEnvelopeId; 
			if (!IsDirtyProperty("IsCompressed")) IsCompressed = other.IsCompressed; 
			if (!IsDirtyProperty("IsConfidential")) IsConfidential = other.IsConfidential; 
			if (!IsDirtyProperty("IsEncrypted")) IsEncrypted = other.IsEncrypted; 
			if (!IsDirtyProperty("IsExternallyEncrypted")) IsExternallyEncrypted = other.IsExternallyEncrypted; 
			if (!IsDirtyProperty("IsSigned")) IsSigned = other.IsSigned; 
			if (!IsDirtyProperty("KeyLocation")) KeyLocation = other.KeyLocation; 
			if (!IsDirtyProperty("Name")) Name = other.Name; 
			if (!IsDirtyProperty("OpeningProblems")) OpeningProblems = other.OpeningProblems; 
			if (!IsDirtyProperty("OrderNumber")) OrderNumber = other.OrderNumber; 
			if (!IsDirtyProperty("OriginalFileId")) OriginalFileId = other.OriginalFileId; 
			if (!IsDirtyProperty("OriginalId")) OriginalId = other.OriginalId; 
			if (!IsDirtyProperty("PrivacyState")) PrivacyState = other.PrivacyState; 
			if (!IsDirtyProperty("RequestedConfidentiality")) RequestedConfidentiality = other.RequestedConfidentiality; 
			if (!IsDirtyProperty("SaveToCompanyDocs")) SaveToCompanyDocs = other.SaveToCompanyDocs; 
			if (!IsDirtyProperty("Size")) Size = other.Size; 
			if (!IsDirtyProperty("State")) State = other.State; 
			if (!IsDirtyProperty("SubmissionAlsoInPaper")) SubmissionAlsoInPaper = other.SubmissionAlsoInPaper; 
			if (!IsDirtyProperty("SupplierAddedDocument")) SupplierAddedDocument = other.SupplierAddedDocument; 
			if (!IsDirtyProperty("Type")) Type = other.Type; 
			if (!IsDirtyProperty("UniqueIdentifier")) UniqueIdentifier = other.UniqueIdentifier; 
			if (!IsDirtyProperty("UploadedDateTime")) UploadedDateTime = other.UploadedDateTime; 
			// Taken from the other version regardless of which local fields are dirty.
			VersionNumber = other.VersionNumber; 
		}
		
		/// <summary>
		/// Runs after a save or a delete. Items of each filled list are marked clean and told
		/// AfterPersist, then pending removed ids are cleared so the next save starts with none.
		/// The Filled checks read the fields, so lists that were never loaded are left alone and
		/// not loaded, and the File is not processed here.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (OwnersFilled)
			{
				foreach (Fenlalio.CommonLibrary.Entities.Common.Owner item in Owners)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			// Cleared separately from the item loop, because a list can have removals pending
			// while holding no items.
			if (OwnersRemovedIdsFilled && Owners.RemovedIds != null)
			{
				Owners.RemovedIds.Clear();
			}
			if (SignaturesFilled)
			{
				foreach (Fenlalio.CommonLibrary.Entities.Documents.Signature item in Signatures)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if (SignaturesRemovedIdsFilled && Signatures.RemovedIds != null)
			{
				Signatures.RemovedIds.Clear();
			}
			if (TagsFilled)
			{
				foreach (Fenlalio.CommonLibrary.Entities.Documents.Tag item in Tags)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if (TagsRemovedIdsFilled && Tags.RemovedIds != null)
			{
				Tags.RemovedIds.Clear();
			}
		}
		
		/// <summary>
		/// Fills fields from a data reader row after the base class has taken its share. Each
		/// column is looked up by name and copied only when not DBNull, so a null column leaves the
		/// field as it was. Fields are written directly, so nothing is recorded as changed.
		/// GetOrdinal throws when a named column is absent, so the query must return every column
		/// named here.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("AlternativeUploaded")))
			{
				_AlternativeUploaded = BaseEntity.GetBoolean(dr, "AlternativeUploaded");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				_Description = BaseEntity.GetString(dr, "Description");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DocClassificationUI")))
			{
				_DocClassificationUI = BaseEntity.GetString(dr, "DocClassificationUI");
			}
			// Reference columns carry the entity name without the Id suffix and fill only the id,
			// leaving the object to load lazily on first read.
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentAsyncDocumentGenerated")))
			{
				_DocumentAsyncDocumentGeneratedId = BaseEntity.GetInt64(dr, "DocumentAsyncDocumentGenerated");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentReceiverDocument")))
			{
				_DocumentReceiverDocumentId = BaseEntity.GetInt64(dr, "DocumentReceiverDocument");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("EnvelopeDocuments")))
			{
				_EnvelopeDocumentsId = BaseEntity.GetInt64(dr, "EnvelopeDocuments");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("FileId")))
			{
				_FileId = BaseEntity.GetString(dr, "FileId");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HadOpeningProblems")))
			{
				_HadOpeningProblems = BaseEntity.GetBoolean(dr, "HadOpeningProblems");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HasEmbeddedSignature")))
			{
				_HasEmbeddedSignature = BaseEntity.GetBoolean(dr, "HasEmbeddedSignature");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HasSerializedContent")))
			{
				_HasSerializedContent = BaseEntity.GetBoolean(dr, "HasSerializedContent");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsCompressed")))
			{
				_IsCompressed = BaseEntity.GetBoolean(dr, "IsCompressed");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsEncrypted")))
			{
				_IsEncrypted = BaseEntity.GetBoolean(dr, "IsEncrypted");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsExternallyEncrypted")))
			{
				_IsExternallyEncrypted = BaseEntity.GetBoolean(dr, "IsExternallyEncrypted");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsSigned")))
			{
				_IsSigned = BaseEntity.GetBoolean(dr, "IsSigned");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("KeyLocation")))
			{
				_KeyLocation = BaseEntity.GetString(dr, "KeyLocation");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("MessageAttachments")))
			{
				_MessageAttachmentsId = BaseEntity.GetInt64(dr, "MessageAttachments");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("MessageSignedMessage")))
			{
				_MessageSignedMessageId = BaseEntity.GetInt64(dr, "MessageSignedMessage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				_Name = BaseEntity.GetString(dr, "Name");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("PrivacyState")))
			{
				// The stored Int32 is cast to the enum as it stands.
				_PrivacyState = (DocumentPrivacyStateEnum)BaseEntity.GetInt32(dr, "PrivacyState");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Size")))
			{
				_Size = BaseEntity.GetInt64(dr, "Size");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				_State = (DocumentStateEnum)BaseEntity.GetInt32(dr, "State");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
			{
				_Type = BaseEntity.GetString(dr, "Type");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UploadedDateTime")))
			{
				// BaseEntity.GetDateTime supplies the value, with no Kind adjustment made here.
				_UploadedDateTime = BaseEntity.GetDateTime(dr, "UploadedDateTime");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioReceiptDocuments")))
			{
				_FenlalioReceiptDocumentsId = BaseEntity.GetInt64(dr, "FenlalioReceiptDocuments");
			}
		}
		
		/// <summary>
		/// Static, so it can be checked without an instance; it is true for every document.
		/// </summary>
		public static bool IsIndexable
		{
		    get
		    {
		        return true;
		    }
		}
		
		/// <summary>
		/// Joins Description, FileId and Name with single spaces and trims the ends;
		/// StringBuilder.Append ignores a null string. Example: a null Description, FileId "F1" and
		/// Name "a.pdf" build " F1 a.pdf", which trims to "F1 a.pdf". A null middle part leaves a
		/// double space inside: "d", null, "n" gives "d  n".
		/// </summary>
		public override string GetIndexRawData()
		{
		    StringBuilder rawData = new StringBuilder();
		    rawData.Append(Description);
		    rawData.Append(' ');
		    rawData.Append(FileId);
		    rawData.Append(' ');
		    rawData.Append(Name);
		    return rawData.ToString().Trim();
		}

		/// <summary>
		/// Empty here, so no rule is enforced unless a subclass overrides it.
		/// </summary>
		public virtual void Validate()
		{
		}
	}
}
