using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.IO;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Documents
{
	/// <summary>
	/// Generated base entity class for easier maintenance of entity classes. This class provides basic 
	/// implementations of all interface methods and the 
	/// functionality to mark a field as "dirty". That means you can track easily all canged fields
	/// since the last persistence (save)! These functionalities are mainly used to optimize the 
	/// persistence layer implementations...
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 1527535945, XmlElementName = "Fenlalio.Receiver.Entities.Documents.FenlalioReceiverDocument")]
	public abstract class FenlalioReceiverDocumentGenerated : BaseEntity
	{	
		#region Class Members

		/// <summary>
		/// Defines a constant containing the entity class name
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Documents.FenlalioReceiverDocument";
		/// <summary>
		/// Defines a constant containing the entity name, i.e. the class name without namespace identifiers
		/// </summary>
		public const string ENTITY_NAME = "FenlalioReceiverDocument";

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		/// <summary>
		/// Stores the database identifier AKA the member key of the web.config or other configuration 
		/// containing the connection string
		/// </summary>
		private static string dataBaseName = "FenlalioCommunity";

		private string _FileId;
		private string _Name;
		private string _Description;
		private string _Type;
		private string _KeyLocation;
		private long _Size;
		private bool _IsSigned;
		private bool _IsEncrypted;
		private bool _IsQuestionnaire;
		private bool _IsCompressed;
		private DateTime _UploadedDateTime;
		private string _Country;
		private string _CompanyCode;
		private string _Username;
		private FileReceiver _File;
		private EntityList<FenlalioReceiverSignature> _Signatures;

		#endregion

		#region Class Properties

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		public virtual string FileId
		{
			get { return _FileId; }
			set 
			{
				if (!CompareProperty(_FileId, value)) 
				{
					AddPersistenceValue("FileId", this._FileId);
					this._FileId = value;
				}
			}
		}
		
		/// <summary>
		/// A name for this document
		/// </summary>
		public virtual string Name
		{
			get { return _Name; }
			set 
			{
				if (!CompareProperty(_Name, value)) 
				{
					AddPersistenceValue("Name", this._Name);
					this._Name = value;
				}
			}
		}
		
		/// <summary>
		/// The description of the file
		/// </summary>
		public virtual string Description
		{
			get { return _Description; }
			set 
			{
				if (!CompareProperty(_Description, value)) 
				{
					AddPersistenceValue("Description", this._Description);
					this._Description = value;
				}
			}
		}
		
		public virtual string Type
		{
			get { return _Type; }
			set 
			{
				if (!CompareProperty(_Type, value)) 
				{
					AddPersistenceValue("Type", this._Type);
					this._Type = value;
				}
			}
		}
		
		public virtual string KeyLocation
		{
			get { return _KeyLocation; }
			set 
			{
				if (!CompareProperty(_KeyLocation, value)) 
				{
					AddPersistenceValue("KeyLocation", this._KeyLocation);
					this._KeyLocation = value;
				}
			}
		}
		
		public virtual long Size
		{
			get { return _Size; }
			set 
			{
				if (!CompareProperty(_Size, value)) 
				{
					AddPersistenceValue("Size", this._Size);
					this._Size = value;
				}
			}
		}
		
		public virtual bool IsSigned
		{
			get { return _IsSigned; }
			set 
			{
				if (!CompareProperty(_IsSigned, value)) 
				{
					AddPersistenceValue("IsSigned", this._IsSigned);
					this._IsSigned = value;
				}
			}
		}
		
		public virtual bool IsEncrypted
		{
			get { return _IsEncrypted; }
			set 
			{
				if (!CompareProperty(_IsEncrypted, value)) 
				{
					AddPersistenceValue("IsEncrypted", this._IsEncrypted);
					this._IsEncrypted = value;
				}
			}
		}
		
		public virtual bool IsQuestionnaire
		{
			get { return _IsQuestionnaire; }
			set 
			{
				if (!CompareProperty(_IsQuestionnaire, value)) 
				{
					AddPersistenceValue("IsQuestionnaire", this._IsQuestionnaire);
					this._IsQuestionnaire = value;
				}
			}
		}
		
		public virtual bool IsCompressed
		{
			get { return _IsCompressed; }
			set 
			{
				if (!CompareProperty(_IsCompressed, value)) 
				{
					AddPersistenceValue("IsCompressed", this._IsCompressed);
					this._IsCompressed = value;
				}
			}
		}
		
		public virtual DateTime UploadedDateTime
		{
			get { return _UploadedDateTime; }
			set 
			{
				if (!CompareProperty(_UploadedDateTime, value)) 
				{
					AddPersistenceValue("UploadedDateTime", this._UploadedDateTime);
					this._UploadedDateTime = value;
				}
			}
		}
		
		public virtual string Country
		{
			get { return _Country; }
			set 
			{
				if (!CompareProperty(_Country, value)) 
				{
					AddPersistenceValue("Country", this._Country);
					this._Country = value;
				}
			}
		}
		
		public virtual string CompanyCode
		{
			get { return _CompanyCode; }
			set 
			{
				if (!CompareProperty(_CompanyCode, value)) 
				{
					AddPersistenceValue("CompanyCode", this._CompanyCode);
					this._CompanyCode = value;
				}
			}
		}
		
		public virtual string Username
		{
			get { return _Username; }
			set 
			{
				if (!CompareProperty(_Username, value)) 
				{
					AddPersistenceValue("Username", this._Username);
					this._Username = value;
				}
			}
		}
		
		public virtual FileReceiver File 
		{ 
			get { return _File; }
			set { _File = value; }
		}

		/// <summary>
		/// Gets a flag indicating if the File has been filled i.e. has one or more objects in its containment list
		/// </summary>
		public virtual bool FileFilled
		{ 
			get { return _File != null; }
		}
		
		public virtual EntityList<FenlalioReceiverSignature> Signatures 
		{ 
			get 
			{ 
				if(_Signatures == null) 
				{
					_Signatures = new EntityList<FenlalioReceiverSignature>();
				}
				return _Signatures; 
			}
			set { _Signatures = value; }
		}

		/// <summary>
		/// Gets a flag indicating if the Signatures has been filled i.e. has one or more objects in its containment list
		/// </summary>
		public virtual bool SignaturesFilled
		{ 
			get { return _Signatures != null && _Signatures.Count > 0; }
		}

		/// <summary>
		/// Gets a flag indicating if the Signatures removed ids list has been filled, i.e. has one or more objects in its containment list
		/// </summary>
		public virtual bool SignaturesRemovedIdsFilled
		{ 
			get { return _Signatures != null && _Signatures.RemovedIds.Count > 0; }
		}

		/// <summary>
		/// Gets the unique code of this entity, i.e. its identifier as a string
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}
		
		#region Repository class

		private static FenlalioReceiverDocumentRepository repository;
		
		/// <summary>
		/// Gets a static instance of the repository initialized with the default constructor (database name for entity datalayer) which is 
		/// the default Fenlalio.Receiver.Entities.Documents.FenlalioReceiverDocument is stored in!
		/// </summary>
		public static FenlalioReceiverDocumentRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(FenlalioReceiverDocument))
					{
						if(repository == null)
						{
							FenlalioReceiverDocumentRepository newRepository = new FenlalioReceiverDocumentRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}
		
		#endregion
			
		#endregion

		#region Class Methods

		#region DB access methods
		
		/// <summary>
		/// Persists the entity using Repository to the databse!
		/// </summary>
		public override void Persist()
		{
			using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((FenlalioReceiverDocument)this);
				this.OnAfterPersist();
				ts.Complete();
			}
		}
		
		/// <summary>
		/// Deletes the entity using Repository from the database!
		/// </summary>
		public override void Delete()
		{
		    using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{	
			    Repository.Delete((FenlalioReceiverDocument)this);
			    this.OnAfterPersist();
				ts.Complete();
			}
		}
		#endregion
		
        /// <summary>
		/// Clones this instance of  FenlalioReceiverDocument creating a detached copy of this instance,
		/// using the EntityCloneConfiguration.DefaultConfiguration for configuration. Use the other overloads
		/// to specify custom configuration!
		/// </summary>
		/// <returns>A new instance of this object with all it's members cloned from this object</returns>
		public override object Clone() 
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones this instance of FenlalioReceiverDocument creating a detached copy of this instance using the parameter/configuration passed.
		/// </summary>
		/// <param name="markAsNew">A flag indicating if the cloned instance should be marked as new to be persisted as new object (insert), default is true!</param>
		/// <returns>A new instance of this object with all it's members cloned from this object</returns>
		public virtual FenlalioReceiverDocument Clone(bool markAsNew) 
		{
			return this.Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
		}
		
		/// <summary>
		/// Creates a copy of the instance of FenlalioReceiverDocument creating a detached copy of this instance using the configuration passed.
		/// </summary>
		/// <param name="configuration">The cloning strategies and settings to be used as a Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration class instance!</param>
		/// <returns>A new instance of this object with all it's members cloned from this object</returns>
		public virtual FenlalioReceiverDocument Clone(EntityCloneConfiguration configuration) 
		{
			FenlalioReceiverDocument clone = new FenlalioReceiverDocument();
			if(configuration.CleanParents) configuration.CleanParents = false;	
			clone.CompanyCode = this.CompanyCode;
			clone.Country = this.Country;
			clone.Description = this.Description;
			if(this.File != null && !configuration.WithoutChilds) clone.File = this.File.Clone(configuration);			
			clone.FileId = this.FileId;
			clone.Id = this.Id;
			clone.IsCompressed = this.IsCompressed;
			clone.IsEncrypted = this.IsEncrypted;
			clone.IsQuestionnaire = this.IsQuestionnaire;
			clone.IsSigned = this.IsSigned;
			clone.KeyLocation = this.KeyLocation;
			clone.Name = this.Name;
		    if(this.Signatures != null && !configuration.WithoutChilds && this.Signatures.Count > 0)
			{
			    clone.Signatures = new EntityList<FenlalioReceiverSignature>(new List<FenlalioReceiverSignature>(), 0, int.MaxValue);
                FenlalioReceiverSignature helper = null;
                foreach (FenlalioReceiverSignature loopItem in this.Signatures)
                {
	                helper = loopItem.Clone(configuration);
                    clone.Signatures.Add(helper);
                }
            }
			clone.Size = this.Size;
			clone.Type = this.Type;
			clone.UploadedDateTime = this.UploadedDateTime;
			clone.Username = this.Username;
			clone.VersionNumber = this.VersionNumber;
			if(configuration.MarkAsNew) 
			{
			    clone.MarkNew();
			    clone.Id = BaseEntity.GenerateRandomId();
			}
			return clone;
		}
		
		/// <summary>
		/// Returns a flag indicating if the indicated entity type should be indexed by search service...
		/// </summary>
		public static bool IsIndexable
		{
			get { return false; }
		}
		
		public override int GetSerializationTypeCode() 
		{
			return 1527535945;
		}

		public override string GetXmlSerializationElementName() 
		{
			return CLASS_NAME;
		}
		
		protected override void SerializeFields(BinaryWriter bw) 
		{
			if(this.CompanyCode != null)
			{
				bw.Write((short)2);
				 bw.Write(this.CompanyCode);
			}
			if(this.Country != null)
			{
				bw.Write((short)3);
				 bw.Write(this.Country);
			}
			if(this.Description != null)
			{
				bw.Write((short)11);
				 bw.Write(this.Description);
			}
			if(this.File != null)
			{
				bw.Write((short)12);
				this.File.SerializeToBinary(bw);
			}
			if(this.FileId != null)
			{
				bw.Write((short)13);
				 bw.Write(this.FileId);
			}
			{
				bw.Write((short)15);
				 bw.Write(this.IsCompressed);
			}
			{
				bw.Write((short)16);
				 bw.Write(this.IsEncrypted);
			}
			{
				bw.Write((short)17);
				 bw.Write(this.IsQuestionnaire);
			}
			{
				bw.Write((short)18);
				 bw.Write(this.IsSigned);
			}
			if(this.KeyLocation != null)
			{
				bw.Write((short)19);
				 bw.Write(this.KeyLocation);
			}
			if(this.Name != null)
			{
				bw.Write((short)20);
				 bw.Write(this.Name);
			}
		    if(this.Signatures != null && (this.Signatures.Count > 0 || (this.Signatures.RemovedIds != null && this.Signatures.RemovedIds.Count > 0)))
			{
				bw.Write((short)22);
				
				int itemsCount0 = this.Signatures != null ? this.Signatures.Count : 0;
				int removedItemsCount0 = this.Signatures != null && this.Signatures.RemovedIds != null ? this.Signatures.RemovedIds.Count : 0;
				bw.Write(itemsCount0);
				bw.Write(removedItemsCount0);
				for (int listItemsCount0 = 0; listItemsCount0 < itemsCount0; listItemsCount0++)
				{
					this.Signatures[listItemsCount0].SerializeToBinary(bw);
				}
				for (int rListItemsCount0 = 0; rListItemsCount0 < removedItemsCount0; rListItemsCount0++)
				{
			        bw.Write(this.Signatures.RemovedIds[rListItemsCount0]);
				}
            }
			{
				bw.Write((short)23);
				 bw.Write(this.Size);
			}
			if(this.Type != null)
			{
				bw.Write((short)24);
				 bw.Write(this.Type);
			}
			{
				bw.Write((short)25);
				 bw.Write(this.UploadedDateTime.Ticks);
			}
			if(this.Username != null)
			{
				bw.Write((short)26);
				 bw.Write(this.Username);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}		
		
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected override void DeserializeFieldsFromBinary(BinaryReader br) 
		{
			for (short fieldId = br.ReadInt16(); (fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN); fieldId = br.ReadInt16())
			{
				if(fieldId == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				} 
				else if(fieldId == 2)
				{
					this.CompanyCode = br.ReadString();
				} 
				else if(fieldId == 3)
				{
					this.Country = br.ReadString();
				} 
				else if(fieldId == 11)
				{
					this.Description = br.ReadString();
				} 
				else if(fieldId == 12)
				{
					this.File = BaseEntityDeserializer.DeserializeFromBinary<FileReceiver>(br);
				} 
				else if(fieldId == 13)
				{
					this.FileId = br.ReadString();
				} 
				else if(fieldId == 15)
				{
					 this.IsCompressed = br.ReadBoolean();
				} 
				else if(fieldId == 16)
				{
					 this.IsEncrypted = br.ReadBoolean();
				} 
				else if(fieldId == 17)
				{
					 this.IsQuestionnaire = br.ReadBoolean();
				} 
				else if(fieldId == 18)
				{
					 this.IsSigned = br.ReadBoolean();
				} 
				else if(fieldId == 19)
				{
					this.KeyLocation = br.ReadString();
				} 
				else if(fieldId == 20)
				{
					this.Name = br.ReadString();
				} 
				else if(fieldId == 22)
				{
					int itemsCount0 = br.ReadInt32();
					int removedItemsCount0 = br.ReadInt32();
					this.Signatures = new EntityList<FenlalioReceiverSignature>(itemsCount0);
					for(int loopItem0 = 0; loopItem0 < itemsCount0; loopItem0++)
					{
						this.Signatures.Add(BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceiverSignature>(br));
					}
					for(int loopItem0 = 0; loopItem0 < removedItemsCount0; loopItem0++)
					{
						this.Signatures.RemovedIds.Add(br.ReadInt64());
					}
				} 
				else if(fieldId == 23)
				{
					 this.Size = br.ReadInt64();
				} 
				else if(fieldId == 24)
				{
					this.Type = br.ReadString();
				} 
				else if(fieldId == 25)
				{
					 this.UploadedDateTime = new DateTime(br.ReadInt64());
				} 
				else if(fieldId == 26)
				{
					this.Username = br.ReadString();
				} 
			}
		}
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) 
		{
			if(string.Equals(fieldName, "CompanyCode"))
			{
				if(this.CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
			else if(string.Equals(fieldName, "Country"))
			{
				if(this.Country != null)
				{
					writer.WriteAttributeString(attributeName, this.Country.ToString());
				}
			}
			else if(string.Equals(fieldName, "Description"))
			{
				if(this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
			}
			else if(string.Equals(fieldName, "File"))
			{
				if(this.File != null)
				{
					writer.WriteAttributeString(attributeName, this.File.ToString());
				}
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				if(this.FileId != null)
				{
					writer.WriteAttributeString(attributeName, this.FileId.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsCompressed.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsEncrypted.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsQuestionnaire"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsQuestionnaire.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsSigned.ToString());
				}
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				if(this.KeyLocation != null)
				{
					writer.WriteAttributeString(attributeName, this.KeyLocation.ToString());
				}
			}
			else if(string.Equals(fieldName, "Name"))
			{
				if(this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
			}
		    else if(string.Equals(fieldName, "Signatures"))
			{
				if(this.Signatures != null && this.Signatures.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Signatures.ToString());
				}
            }
			else if(string.Equals(fieldName, "Size"))
			{
				{
					writer.WriteAttributeString(attributeName, this._Size.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type"))
			{
				if(this.Type != null)
				{
					writer.WriteAttributeString(attributeName, this.Type.ToString());
				}
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				{
					writer.WriteAttributeString(attributeName, this.UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if(string.Equals(fieldName, "Username"))
			{
				if(this.Username != null)
				{
					writer.WriteAttributeString(attributeName, this.Username.ToString());
				}
			}
						
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
		    string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, 
		    string fieldName, string attributeName) 
		{
			if(string.Equals(fieldName, "CompanyCode"))
			{
				if(this.CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
			else if(string.Equals(fieldName, "Country"))
			{
				if(this.Country != null)
				{
					writer.WriteAttributeString(attributeName, this.Country.ToString());
				}
			}
			else if(string.Equals(fieldName, "Description"))
			{
				if(this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
			}
			else if(string.Equals(fieldName, "File"))
			{
				if(this.File != null)
				{
					writer.WriteAttributeString(attributeName, this.File.ToString());
				}
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				if(this.FileId != null)
				{
					writer.WriteAttributeString(attributeName, this.FileId.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsCompressed.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsEncrypted.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsQuestionnaire"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsQuestionnaire.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				{
					writer.WriteAttributeString(attributeName, this.IsSigned.ToString());
				}
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				if(this.KeyLocation != null)
				{
					writer.WriteAttributeString(attributeName, this.KeyLocation.ToString());
				}
			}
			else if(string.Equals(fieldName, "Name"))
			{
				if(this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
			}
		    else if(string.Equals(fieldName, "Signatures"))
			{
				if(this.Signatures != null && this.Signatures.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Signatures.ToString());
				}
            }
			else if(string.Equals(fieldName, "Size"))
			{
				{
					writer.WriteAttributeString(attributeName, this._Size.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type"))
			{
				if(this.Type != null)
				{
					writer.WriteAttributeString(attributeName, this.Type.ToString());
				}
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				{
					writer.WriteAttributeString(attributeName, this.UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if(string.Equals(fieldName, "Username"))
			{
				if(this.Username != null)
				{
					writer.WriteAttributeString(attributeName, this.Username.ToString());
				}
			}
						
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) 
		{
			if(string.Equals(fieldName, "CompanyCode"))
			{
				if(this.CompanyCode != null)
				{
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
			else if(string.Equals(fieldName, "Country"))
			{
				if(this.Country != null)
				{
					writer.WriteElementString(elementName, this.Country.ToString());
				}
			}
			else if(string.Equals(fieldName, "Description"))
			{
				if(this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}
			else if(string.Equals(fieldName, "File"))
			{
				if(this.File != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig tmpConfig = null;					elemConfig.GetConfig(this.File.GetSerializationTypeCode(), out tmpConfig);					File.SerializeToXml(writer, tmpConfig);
					writer.WriteEndElement();
				}
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				if(this.FileId != null)
				{
					writer.WriteElementString(elementName, this.FileId.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				{
					writer.WriteElementString(elementName, this.IsCompressed.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				{
					writer.WriteElementString(elementName, this.IsEncrypted.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsQuestionnaire"))
			{
				{
					writer.WriteElementString(elementName, this.IsQuestionnaire.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				{
					writer.WriteElementString(elementName, this.IsSigned.ToString());
				}
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				if(this.KeyLocation != null)
				{
					writer.WriteElementString(elementName, this.KeyLocation.ToString());
				}
			}
			else if(string.Equals(fieldName, "Name"))
			{
				if(this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
		    else if(string.Equals(fieldName, "Signatures"))
			{
				if(this.Signatures != null && this.Signatures.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Signatures.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
            }
			else if(string.Equals(fieldName, "Size"))
			{
				{
					writer.WriteElementString(elementName, this.Size.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type"))
			{
				if(this.Type != null)
				{
					writer.WriteElementString(elementName, this.Type.ToString());
				}
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				{
					writer.WriteElementString(elementName, this.UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if(string.Equals(fieldName, "Username"))
			{
				if(this.Username != null)
				{
					writer.WriteElementString(elementName, this.Username.ToString());
				}
			}
						
		}

		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
		    string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, 
		    string fieldName, string elementName) 
		{
			if(string.Equals(fieldName, "CompanyCode"))
			{
				if(this.CompanyCode != null)
				{
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
			else if(string.Equals(fieldName, "Country"))
			{
				if(this.Country != null)
				{
					writer.WriteElementString(elementName, this.Country.ToString());
				}
			}
			else if(string.Equals(fieldName, "Description"))
			{
				if(this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}
			else if(string.Equals(fieldName, "File"))
			{
				if(this.File != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig tmpConfig = null;					elemConfig.GetConfig(this.File.GetSerializationTypeCode(), out tmpConfig);					File.SerializeToXml(writer, tmpConfig);
					writer.WriteEndElement();
				}
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				if(this.FileId != null)
				{
					writer.WriteElementString(elementName, this.FileId.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				{
					writer.WriteElementString(elementName, this.IsCompressed.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				{
					writer.WriteElementString(elementName, this.IsEncrypted.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsQuestionnaire"))
			{
				{
					writer.WriteElementString(elementName, this.IsQuestionnaire.ToString());
				}
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				{
					writer.WriteElementString(elementName, this.IsSigned.ToString());
				}
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				if(this.KeyLocation != null)
				{
					writer.WriteElementString(elementName, this.KeyLocation.ToString());
				}
			}
			else if(string.Equals(fieldName, "Name"))
			{
				if(this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
		    else if(string.Equals(fieldName, "Signatures"))
			{
				if(this.Signatures != null && this.Signatures.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Signatures.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
            }
			else if(string.Equals(fieldName, "Size"))
			{
				{
					writer.WriteElementString(elementName, this.Size.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type"))
			{
				if(this.Type != null)
				{
					writer.WriteElementString(elementName, this.Type.ToString());
				}
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				{
					writer.WriteElementString(elementName, this.UploadedDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if(string.Equals(fieldName, "Username"))
			{
				if(this.Username != null)
				{
					writer.WriteElementString(elementName, this.Username.ToString());
				}
			}
						
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) 
		{
			if(string.Equals(fieldName, "CompanyCode"))
			{
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Country"))
			{
				reader.Read();
				this.Country = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Description"))
			{
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "File"))
			{
				reader.Read();
				XmlSerializationConfig tmpConfig = null;				elemConfig.GetConfig(reader.Name, out tmpConfig);				this.File = BaseEntityDeserializer.DeserializeFromXml<FileReceiver>(reader, tmpConfig);
				reader.Read();
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				reader.Read();
				this.FileId = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				reader.Read();
				this.IsCompressed = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				reader.Read();
				this.IsEncrypted = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsQuestionnaire"))
			{
				reader.Read();
				this.IsQuestionnaire = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				reader.Read();
				this.IsSigned = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				reader.Read();
				this.KeyLocation = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Name"))
			{
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "Signatures"))
			{
				this.Signatures = new EntityList<FenlalioReceiverSignature>(reader, elemConfig);
			}
			else if(string.Equals(fieldName, "Size"))
			{
				reader.Read();
				this.Size = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Type"))
			{
				reader.Read();
				this.Type = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				reader.Read();
				this.UploadedDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
			}
			else if(string.Equals(fieldName, "Username"))
			{
				reader.Read();
				this.Username = reader.Value;
				reader.Read();
			}
					}
		
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals(fieldName, "CompanyCode"))
			{
				this._CompanyCode = fieldValue;
			}
			else if(string.Equals(fieldName, "Country"))
			{
				this._Country = fieldValue;
			}
			else if(string.Equals(fieldName, "Description"))
			{
				this._Description = fieldValue;
			}
			else if(string.Equals(fieldName, "File"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"File\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "FileId"))
			{
				this._FileId = fieldValue;
			}
			else if(string.Equals(fieldName, "IsCompressed"))
			{
				this._IsCompressed = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "IsEncrypted"))
			{
				this._IsEncrypted = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "IsQuestionnaire"))
			{
				this._IsQuestionnaire = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "IsSigned"))
			{
				this._IsSigned = Convert.ToBoolean(fieldValue);
			}
			else if(string.Equals(fieldName, "KeyLocation"))
			{
				this._KeyLocation = fieldValue;
			}
			else if(string.Equals(fieldName, "Name"))
			{
				this._Name = fieldValue;
			}
			else if(string.Equals(fieldName, "Signatures"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Signatures\" from a String because its not supported!");
			}
			else if(string.Equals(fieldName, "Size"))
			{
				this._Size = Convert.ToInt64(fieldValue);
			}
			else if(string.Equals(fieldName, "Type"))
			{
				this._Type = fieldValue;
			}
			else if(string.Equals(fieldName, "UploadedDateTime"))
			{
				this._UploadedDateTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			}
			else if(string.Equals(fieldName, "Username"))
			{
				this._Username = fieldValue;
			}
        }
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			
			return aggregations;
		}
		
		/// <summary>
		/// Mark's all composition childs of this instance as new!
		/// </summary>
		/// <param name="deep">If true also marks all instances of compositions below the compositions contained by this entity as new</param>
		public override void MarkCompositionsNew(bool deep)
		{
			if(this.File != null)
			{
				this.File.MarkNew(deep);
			}
			foreach(BaseEntity loopItem in this.Signatures)
			{
				loopItem.MarkNew(deep);
			}
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() 
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig ();
						AttributeXmlSerializationConfig attribFieldSerializationConfig =  new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemFieldSerializationConfig =  new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attribFieldSerializationConfig);
						config.AddFieldSerialization("VersionNumber", attribFieldSerializationConfig);
						config.AddFieldSerialization("CompanyCode", attribFieldSerializationConfig);
						config.AddFieldSerialization("Country", attribFieldSerializationConfig);
						config.AddFieldSerialization("Description", attribFieldSerializationConfig);
						config.AddFieldSerialization("File", elemFieldSerializationConfig);
						config.AddFieldSerialization("FileId", attribFieldSerializationConfig);
						config.AddFieldSerialization("IsCompressed", attribFieldSerializationConfig);
						config.AddFieldSerialization("IsEncrypted", attribFieldSerializationConfig);
						config.AddFieldSerialization("IsQuestionnaire", attribFieldSerializationConfig);
						config.AddFieldSerialization("IsSigned", attribFieldSerializationConfig);
						config.AddFieldSerialization("KeyLocation", attribFieldSerializationConfig);
						config.AddFieldSerialization("Name", attribFieldSerializationConfig);
						config.AddFieldSerialization("Signatures", elemFieldSerializationConfig);
						config.AddFieldSerialization("Size", attribFieldSerializationConfig);
						config.AddFieldSerialization("Type", attribFieldSerializationConfig);
						config.AddFieldSerialization("UploadedDateTime", attribFieldSerializationConfig);
						config.AddFieldSerialization("Username", attribFieldSerializationConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		
		/// <summary>
		/// Reimplemented Equals...
		/// </summary>
		/// <param name="other">Other object to be compared with...</param>
		/// <returns>True if both objects are equal...</returns>
		public override bool Equals(object other) 
		{
			if (other is FenlalioReceiverDocument)
			{
				return this.Equals((FenlalioReceiverDocument)other, null);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Usage", "CA2303:OverrideGetHashCodeTypesThatOverrideEquals", Justification = "Intrinsic types..."), 
		SuppressMessage("Microsoft.Usage", "CA1801:ExcessiveParameterListsShouldBeRefactored", Justification = "Intrinsic types...")]
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		
		/// <summary>
		/// Tests for equality between this instance of FenlalioReceiverDocument and another object with options for string comparison
		/// </summary>
		/// <param name="other">The object to compare with this instance</param>
		/// <returns>True if the values of all fields of the entity instance and object are equal except for string based fields that will be compared based on the compare string parameter</returns>
		public bool Equals(FenlalioReceiverDocument other, BaseEntityComparisonOptionsCollection compareOptionsList) 
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Tests for equality between this instance of FenlalioReceiverDocument and another object with options for string comparison, all nested collections and compositions will also be compared using the specified compare handler
		/// </summary>
		/// <param name="other">The object to compare with this instance</param>
		/// <param name="compareHandler">This handler can be optionally supplied to validate if some instance of objects should be compared or not! If this handler is not supplied or returns true all properties are compared otherwise this validator also gets called for compositions of this instance!</param>
		/// <returns>True if the values of all fields of the entity instance and object are equal except for string based fields that will be compared based on the parmateres values</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public bool Equals(FenlalioReceiverDocument other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) 
		{
			bool result = true;
    		if (compareHandler == null || compareHandler(this, other))
    		{
		        if ((object)other != null)
		        {
		    		BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
		    		bool compareValues = compareOptions == null || compareOptions.CompareAllValues;
				 	if ((result))
				 	{
				 		if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode"))
				 		{
					 		if (other.CompanyCode == null && this.CompanyCode == null) 
					        {
					         	result = true;
					 		}
					 		else if (this.CompanyCode != null && other.CompanyCode != null) 
					        {
					         	result = CompanyCode.Equals(other.CompanyCode);
					 		}
					 		else 
					        {
					         	result = false;
					 		}
					 	}
				 	}
					if ((result))
					{
				 		if (compareOptions == null || compareOptions.ShouldCompare("Country"))
				 		{
						 	if (other.Country == null && this.Country == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.Country != null && other.Country != null) 
					        {
						     	result = Country.Equals(other.Country);
						 	}
						 	else 
					        {
						     	result = false;
						 	}
						}
					}
			 		if ((result))
			 		{
				 		if (compareOptions == null || compareOptions.ShouldCompare("Description"))
				 		{
					 		if (other.Description == null && this.Description == null) 
					        {
					         	result = true;
					 		}
					 		else if (this.Description != null && other.Description != null) 
					        {
					         	result = Description.Equals(other.Description);
					 		}
					 		else 
					        {
					         	result = false;
					 		}
					 	}
				 	}
					if ((result))
					{
				 		if (compareOptions == null || compareOptions.ShouldCompare("File"))
				 		{
						 	if (other.File == null && this.File == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.File != null && other.File != null) 
					        {
						     	result = File.Equals(other.File, compareOptionsList, compareHandler);
						 	}
						 	else 
					        {
						     	result = false;
						 	}
						}
					}
					if ((result))
					{
				 		if (compareOptions == null || compareOptions.ShouldCompare("FileId"))
				 		{
						 	if (other.FileId == null && this.FileId == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.FileId != null && other.FileId != null) 
					        {
						     	result = FileId.Equals(other.FileId);
						 	}
						 	else 
					        {
						     	result = false;
						 	}
						}
					}
				 	if ((result))
			 		{
				 		if (compareValues)
				 		{
				 			if (compareOptions == null || compareOptions.ShouldCompare("Id"))
				 			{
				 				result = Id.Equals(other.Id);
				 			}
				 		}
				 	}
				 	if ((result))
			 		{
				 		if (compareOptions == null || compareOptions.ShouldCompare("IsCompressed"))
				 		{
				 			result = IsCompressed.Equals(other.IsCompressed);
				 		}
				 	}
				 	if ((result))
			 		{
				 		if (compareOptions == null || compareOptions.ShouldCompare("IsEncrypted"))
				 		{
				 			result = IsEncrypted.Equals(other.IsEncrypted);
				 		}
				 	}
				 	if ((result))
			 		{
				 		if (compareOptions == null || compareOptions.ShouldCompare("IsQuestionnaire"))
				 		{
				 			result = IsQuestionnaire.Equals(other.IsQuestionnaire);
				 		}
				 	}
				 	if ((result))
			 		{
				 		if (compareOptions == null || compareOptions.ShouldCompare("IsSigned"))
				 		{
				 			result = IsSigned.Equals(other.IsSigned);
				 		}
				 	}
					if ((result))
					{
				 		if (compareOptions == null || compareOptions.ShouldCompare("KeyLocation"))
				 		{
						 	if (other.KeyLocation == null && this.KeyLocation == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.KeyLocation != null && other.KeyLocation != null) 
					        {
						     	result = KeyLocation.Equals(other.KeyLocation);
						 	}
						 	else 
					        {
						     	result = false;
						 	}
						}
					}
					if ((result))
					{
				 		if (compareOptions == null || compareOptions.ShouldCompare("Name"))
				 		{
						 	if (other.Name == null && this.Name == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.Name != null && other.Name != null) 
					        {
						     	result = Name.Equals(other.Name);
						 	}
						 	else 
					        {
						     	result = false;
						 	}
						}
					}
            	 	if ((result))
			 		{
			 			if (compareOptions == null || compareOptions.ShouldCompare("Signatures"))
			 			{
						 	if (other.Signatures == null && this.Signatures == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.Signatures != null && other.Signatures != null) 
					        {
						     	if(this.Signatures.Count == other.Signatures.Count)
						     	{
						     		for (int i = 0; (result && i < this.Signatures.Count); i++) 
					                {
								     	if (this.Signatures[i] == null && other.Signatures[i] == null) 
								        {
								         	result = true;
								     	} 
								     	else if (this.Signatures[i] != null && other.Signatures[i] != null) 
								        {
								         	result = (this.Signatures[i]).Equals(other.Signatures[i], compareOptionsList, compareHandler);
								     	} 
								     	else 
								        {
								         	result = false;
								     	}
								    }
						     	}
						     	else
						     	{
						     		result = false;
						     	}
					     	}
					     	else 
					     	{
						     	result = false;
						 	}
						}
					}
				 	if ((result))
			 		{
				 		if (compareOptions == null || compareOptions.ShouldCompare("Size"))
				 		{
				 			result = Size.Equals(other.Size);
				 		}
				 	}
					if ((result))
					{
				 		if (compareOptions == null || compareOptions.ShouldCompare("Type"))
				 		{
						 	if (other.Type == null && this.Type == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.Type != null && other.Type != null) 
					        {
						     	result = Type.Equals(other.Type);
						 	}
						 	else 
					        {
						     	result = false;
						 	}
						}
					}
				 	if ((result))
			 		{
				 		if (compareOptions == null || compareOptions.ShouldCompare("UploadedDateTime"))
				 		{
				 			result = UploadedDateTime.Equals(other.UploadedDateTime);
				 		}
				 	}
					if ((result))
					{
				 		if (compareOptions == null || compareOptions.ShouldCompare("Username"))
				 		{
						 	if (other.Username == null && this.Username == null) 
					        {
						     	result = true;
						 	}
						 	else if (this.Username != null && other.Username != null) 
					        {
						     	result = Username.Equals(other.Username);
						 	}
						 	else 
					        {
						     	result = false;
						 	}
						}
					}
				}
				else
				{
					result = false;
				}			
			}
			return result;
		}
		
		public override Repository GetRepository()
		{
			return FenlalioReceiverDocument.Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			FenlalioReceiverDocument other = (FenlalioReceiverDocument)entity;
			
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string fieldName in this.DirtyProperties)
				{
					switch (fieldName)
					{
						case "CompanyCode": 
							if (!object.Equals(this.GetPersistenceValue("CompanyCode"), other.CompanyCode))
							{
							    return false;
							}
							break;
						case "Country": 
							if (!object.Equals(this.GetPersistenceValue("Country"), other.Country))
							{
							    return false;
							}
							break;
						case "Description": 
							if (!object.Equals(this.GetPersistenceValue("Description"), other.Description))
							{
							    return false;
							}
							break;
						case "FileId": 
							if (!object.Equals(this.GetPersistenceValue("FileId"), other.FileId))
							{
							    return false;
							}
							break;
						case "IsCompressed": 
							if (!object.Equals(this.GetPersistenceValue("IsCompressed"), other.IsCompressed))
							{
							    return false;
							}
							break;
						case "IsEncrypted": 
							if (!object.Equals(this.GetPersistenceValue("IsEncrypted"), other.IsEncrypted))
							{
							    return false;
							}
							break;
						case "IsQuestionnaire": 
							if (!object.Equals(this.GetPersistenceValue("IsQuestionnaire"), other.IsQuestionnaire))
							{
							    return false;
							}
							break;
						case "IsSigned": 
							if (!object.Equals(this.GetPersistenceValue("IsSigned"), other.IsSigned))
							{
							    return false;
							}
							break;
						case "KeyLocation": 
							if (!object.Equals(this.GetPersistenceValue("KeyLocation"), other.KeyLocation))
							{
							    return false;
							}
							break;
						case "Name": 
							if (!object.Equals(this.GetPersistenceValue("Name"), other.Name))
							{
							    return false;
							}
							break;
						case "Size": 
							if (!object.Equals(this.GetPersistenceValue("Size"), other.Size))
							{
							    return false;
							}
							break;
						case "Type": 
							if (!object.Equals(this.GetPersistenceValue("Type"), other.Type))
							{
							    return false;
							}
							break;
						case "UploadedDateTime": 
							if (!object.Equals(this.GetPersistenceValue("UploadedDateTime"), other.UploadedDateTime))
							{
							    return false;
							}
							break;
						case "Username": 
							if (!object.Equals(this.GetPersistenceValue("Username"), other.Username))
							{
							    return false;
							}
							break;
					}
				}
			}
			
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			FenlalioReceiverDocument other = (FenlalioReceiverDocument)entity;
			
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = other.CompanyCode;
			if (!IsDirtyProperty("Country")) this.Country = other.Country;
			if (!IsDirtyProperty("Description")) this.Description = other.Description;
			if (!IsDirtyProperty("FileId")) this.FileId = other.FileId;
			if (!IsDirtyProperty("IsCompressed")) this.IsCompressed = other.IsCompressed;
			if (!IsDirtyProperty("IsEncrypted")) this.IsEncrypted = other.IsEncrypted;
			if (!IsDirtyProperty("IsQuestionnaire")) this.IsQuestionnaire = other.IsQuestionnaire;
			if (!IsDirtyProperty("IsSigned")) this.IsSigned = other.IsSigned;
			if (!IsDirtyProperty("KeyLocation")) this.KeyLocation = other.KeyLocation;
			if (!IsDirtyProperty("Name")) this.Name = other.Name;
			if (!IsDirtyProperty("Size")) this.Size = other.Size;
			if (!IsDirtyProperty("Type")) this.Type = other.Type;
			if (!IsDirtyProperty("UploadedDateTime")) this.UploadedDateTime = other.UploadedDateTime;
			if (!IsDirtyProperty("Username")) this.Username = other.Username;
			this.VersionNumber = other.VersionNumber;
			
			
		}

        /// <summary>
        /// This method is being called after the entity was persisted, its a hook that can be used to execute logic after the entity was inserted into the database!
        /// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
        /// <summary>
        /// This method tries to validate the current entity, override it to add your own validation rules!
        /// </summary>
		public virtual void Validate()
		{
		}

		#endregion
		
		/// <summary>
		/// Constructor...
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214", MessageId = "Fenlalio.Receiver.Entities.Documents.FenlalioReceiverDocumentGenerated.InitializeComponent", 
		    Justification="Just to basically initialize the composition list!")]
		protected FenlalioReceiverDocumentGenerated() { }
	}
}
