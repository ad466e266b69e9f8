using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.Documents
{
	/// <summary>
	/// This object represents the properties and methods of a File.
	/// </summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -38121766, XmlElementName = CLASS_NAME)]
	public abstract class FileGenerated : BaseEntity 
	{
		/// <summary>
		/// FullName of the associated class
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.File";

		/// <summary>
		/// Name of the associated entity
		/// </summary>
		public const string ENTITY_NAME = "File";

	#region Variables

		//Fields

		private string _Name;
			
		private string _FileId;
	
		private string _Description;
	
		private string _Hash;
	
		private string _HashSha1;
	
		private string _HashSha2;
	
		private SHA2TypeEnum? _SHA2Type;

		private string _Storage;

		private FileStateEnum _State;

	//Aggregation

		private long _DocumentFileId;
	
		private	Document _DocumentFile;
		#endregion

		/// <summary>
		/// Type of object
		/// </summary>
		public override string ClassName 
		{
			get { return CLASS_NAME; }
		}

		/// <summary>
		/// Readable name for this entity
		/// </summary>
		public override string EntityName {
			get {
				return ENTITY_NAME;
			}
		}

	#region Properties

		public virtual string Name
		{
			get { return _Name; }
			set
			{
				if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
					
		public virtual string FileId
		{
			get { return _FileId; }
			set
			{
				if (!CompareProperty(_FileId, value))
				{
					AddPersistenceValue("FileId", _FileId);
					_FileId = value;
				}
			}
		}
					
		public virtual string Description
		{
			get { return _Description; }
			set
			{
				if (!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);
					_Description = value;
				}
			}
		}
					
		public virtual string Hash
		{
			get { return _Hash; }
			set
			{
				if (!CompareProperty(_Hash, value))
				{
					AddPersistenceValue("Hash", _Hash);
					_Hash = value;
				}
			}
		}
					
		public virtual string HashSha1
		{
			get { return _HashSha1; }
			set
			{
				if (!CompareProperty(_HashSha1, value))
				{
					AddPersistenceValue("HashSha1", _HashSha1);
					_HashSha1 = value;
				}
			}
		}
					
		public virtual string HashSha2
		{
			get { return _HashSha2; }
			set
			{
				if (!CompareProperty(_HashSha2, value))
				{
					AddPersistenceValue("HashSha2", _HashSha2);
					_HashSha2 = value;
				}
			}
		}
					
		public virtual SHA2TypeEnum? SHA2Type
		{
			get { return _SHA2Type; }
			set
			{
				if (!CompareProperty(_SHA2Type, value))
				{
					AddPersistenceValue("SHA2Type", _SHA2Type);
					_SHA2Type = value;
				}
			}
		}
					
		public virtual string Storage
		{
			get { return _Storage; }
			set
			{
				if (!CompareProperty(_Storage, value))
				{
					AddPersistenceValue("Storage", _Storage);
					_Storage = value;
				}
			}
		}

		public virtual FileStateEnum State
		{
			get { return _State; }
			set
			{
				if (!CompareProperty(_State, value))
				{
					AddPersistenceValue("State", _State);
					_State = value;
				}
			}
		}
		
	#region Aggregation Properties

		[XmlIgnore]
		public virtual Document DocumentFile
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Created && _DocumentFile == null && _DocumentFileId > 0)
				{
					_DocumentFile = DocumentGenerated.Repository.GetById(_DocumentFileId);
				}
				return _DocumentFile;
			}
			set
			{
				if (_DocumentFile != value)
				{
					_DocumentFile = value;
				}

				if (value == null)
				{
					this.DocumentFileId = 0;
					return;
				}

					this.DocumentFileId = value.Id;
				
			}
		}
		
		public virtual long DocumentFileId
		{
			get
			{
				if (_DocumentFile != null && _DocumentFile.Id != _DocumentFileId)
				{
					_DocumentFileId = _DocumentFile.Id;
				}
				return _DocumentFileId;
			}
			set
			{
				if (!CompareProperty(_DocumentFileId, value))
				{
					if(_DocumentFile != null && _DocumentFile.Id != value)
					{
						_DocumentFile = null;
					}

					AddPersistenceValue("DocumentFileId", _DocumentFileId);
					_DocumentFileId = value;
				}
			}
		}

		public virtual bool DocumentFileFilled 
		{
			get { return _DocumentFileId > 0; }
		}

	#endregion

	#endregion

	#region Extended Properties

		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}

	#endregion

		#region Repository

		private static FileRepository repository;


		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		/// <summary>
		/// Repository for this entity. This repository provides services for retrieving this type of 
		/// persisted CommonLibrary.File
		/// </summary>
		public static FileRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(File))
					{
						if (repository == null)
						{
							FileRepository newRepository = new FileRepository(dataBaseName);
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

		#endregion

		/// <summary>
		/// Persists the object into the database
		/// </summary>
		public override void Persist() 
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			Repository.Save((File)this);
			OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes the object into the database
		/// </summary>
		public override void Delete()
		{
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			Repository.Delete((File)this);
			OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Creates a clone for the object.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Creates a clone for the object.
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
		/// <returns></returns>
		public virtual File Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
		}


		public virtual File Clone(EntityCloneConfiguration configuration)
		{
			File cloned = new File();
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}else{
					cloned.DocumentFileId 		= DocumentFileId;
			}
			cloned.Description = Description;
			cloned.FileId = FileId;
			cloned.Hash = Hash;
			cloned.HashSha1 = HashSha1;
			cloned.HashSha2 = HashSha2;
			cloned.Id 		= Id;
			cloned.Name = Name;
			cloned.SHA2Type = SHA2Type;
			cloned.State = State;
			cloned.Storage = Storage;
			cloned.VersionNumber = VersionNumber;

			if(configuration.MarkAsNew)
			{
				cloned.MarkNew();
				cloned.Id = BaseEntity.GenerateRandomId();
			}

			return cloned;
		}

	#region Serialization

		/// <summary>
		/// This method generates a special code for serialization grouped for a collection of object types.
		/// It can be used for identifying the object type when serialized in binary format, without serializing
		/// the complete type name
		/// </summary>
		/// <returns></returns>
		public override int GetSerializationTypeCode()
		{
			return -38121766;
		}

		/// <summary>
		/// Returns the name to be used as an element name when serializing this object as an XML element
		/// </summary>
		/// <returns></returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Serializes all the persisted fields by writing simple property values to provided <see cref='BinaryWriter'/>
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
					
							if(Description != null)
							{
								bw.Write( (Int16) (9) );
								bw.Write(Description);
							}
							
							if(FileId != null)
							{
								bw.Write( (Int16) (11) );
								bw.Write(FileId);
							}
							
							if(Hash != null)
							{
								bw.Write( (Int16) (12) );
								bw.Write(Hash);
							}
							
							if(HashSha1 != null)
							{
								bw.Write( (Int16) (13) );
								bw.Write(HashSha1);
							}
							
							if(HashSha2 != null)
							{
								bw.Write( (Int16) (14) );
								bw.Write(HashSha2);
							}
							
							if(Name != null)
							{
								bw.Write( (Int16) (16) );
								bw.Write(Name);
							}
							
							if (SHA2Type != null)
							{
								bw.Write( (Int16) (18) );
								bw.Write( ((int) SHA2Type).GetHashCode());
							}

					bw.Write( (Int16) (19) );
					bw.Write( ((int) State).GetHashCode());
						
							if(Storage != null)
							{
								bw.Write( (Int16) (20) );
								bw.Write(Storage);
							}
			
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Deserializes all the persisted fields by reading the data from provided <see cref='BinaryReader'/>. 
		/// The object should be returned to the same state as it was before serialization.
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 internalCode = br.ReadInt16();
			while(internalCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN &&
			          internalCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if(internalCode == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (internalCode == 9) 
				{
					Description = br.ReadString();
				}
				else if (internalCode == 11) 
				{
					FileId = br.ReadString();
				}
				else if (internalCode == 12) 
				{
					Hash = br.ReadString();
				}
				else if (internalCode == 13) 
				{
					HashSha1 = br.ReadString();
				}
				else if (internalCode == 14) 
				{
					HashSha2 = br.ReadString();
				}
				else if (internalCode == 16) 
				{
					Name = br.ReadString();
				}
				else if (internalCode == 18)
				{
					SHA2Type = (SHA2TypeEnum) br.ReadInt32();
				}			
				else if (internalCode == 19) 
				{
					State = (FileStateEnum) br.ReadInt32();
				}
				else if (internalCode == 20) 
				{
					Storage = br.ReadString();
				}
				internalCode = br.ReadInt16();
			}
		}

		/// <summary>
		/// Serializes a specific field of this entity as an XML attribute
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config
							, string fieldName, string attributeName)
		{
					if (string.Equals(fieldName, "Description"))
					{
						if(Description != null)
						{
							writer.WriteAttributeString(attributeName, Description.ToString());
						}
					}
					else if (string.Equals(fieldName, "FileId"))
					{
						if(FileId != null)
						{
							writer.WriteAttributeString(attributeName, FileId.ToString());
						}
					}
					else if (string.Equals(fieldName, "Hash"))
					{
						if(Hash != null)
						{
							writer.WriteAttributeString(attributeName, Hash.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha1"))
					{
						if(HashSha1 != null)
						{
							writer.WriteAttributeString(attributeName, HashSha1.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha2"))
					{
						if(HashSha2 != null)
						{
							writer.WriteAttributeString(attributeName, HashSha2.ToString());
						}
					}
					else if (string.Equals(fieldName, "Name"))
					{
						if(Name != null)
						{
							writer.WriteAttributeString(attributeName, Name.ToString());
						}
					}
					else if (string.Equals(fieldName, "SHA2Type"))
					{
						if (SHA2Type != null)
						{
							writer.WriteAttributeString(attributeName, SHA2Type.ToString());
						}
					}
					else if (string.Equals(fieldName, "State"))
					{
						writer.WriteAttributeString(attributeName, State.ToString());
					}
					else if (string.Equals(fieldName, "Storage"))
					{
						if(Storage != null)
						{
							writer.WriteAttributeString(attributeName, Storage.ToString());
						}
					}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config
							, string fieldName, string attributeName)
		{
					if (string.Equals(fieldName, "Description"))
					{
						if(Description != null)
						{
							writer.WriteAttributeString(attributeName, Description.ToString());
						}
					}
					else if (string.Equals(fieldName, "FileId"))
					{
						if(FileId != null)
						{
							writer.WriteAttributeString(attributeName, FileId.ToString());
						}
					}
					else if (string.Equals(fieldName, "Hash"))
					{
						if(Hash != null)
						{
							writer.WriteAttributeString(attributeName, Hash.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha1"))
					{
						if(HashSha1 != null)
						{
							writer.WriteAttributeString(attributeName, HashSha1.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha2"))
					{
						if(HashSha2 != null)
						{
							writer.WriteAttributeString(attributeName, HashSha2.ToString());
						}
					}
					else if (string.Equals(fieldName, "Name"))
					{
						if(Name != null)
						{
							writer.WriteAttributeString(attributeName, Name.ToString());
						}
					}
					else if (string.Equals(fieldName, "SHA2Type"))
					{
						if (SHA2Type != null)
						{
							writer.WriteAttributeString(attributeName, SHA2Type.ToString());
						}
					}
					else if (string.Equals(fieldName, "State"))
					{
						writer.WriteAttributeString(attributeName, State.ToString());
					}
					else if (string.Equals(fieldName, "Storage"))
					{
						if(Storage != null)
						{
							writer.WriteAttributeString(attributeName, Storage.ToString());
						}
					}
		}

		/// <summary>
		/// Serializes a specific field of this entity as an XML Element
		/// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig
							, string fieldName, string elementName)
		{
					if (string.Equals(fieldName, "Description"))
					{
						if(Description != null)
						{
							writer.WriteElementString(elementName, Description.ToString());
						}
					}
					else if (string.Equals(fieldName, "FileId"))
					{
						if(FileId != null)
						{
							writer.WriteElementString(elementName, FileId.ToString());
						}
					}
					else if (string.Equals(fieldName, "Hash"))
					{
						if(Hash != null)
						{
							writer.WriteElementString(elementName, Hash.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha1"))
					{
						if(HashSha1 != null)
						{
							writer.WriteElementString(elementName, HashSha1.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha2"))
					{
						if(HashSha2 != null)
						{
							writer.WriteElementString(elementName, HashSha2.ToString());
						}
					}
					else if (string.Equals(fieldName, "Name"))
					{
						if(Name != null)
						{
							writer.WriteElementString(elementName, Name.ToString());
						}
					}
					else if (string.Equals(fieldName, "SHA2Type"))
					{
						if (SHA2Type != null)
						{
							writer.WriteElementString(elementName, SHA2Type.ToString());
						}					
					}
					else if (string.Equals(fieldName, "State"))
					{
						writer.WriteElementString(elementName, State.ToString());
					}
					else if (string.Equals(fieldName, "Storage"))
					{
						if(Storage != null)
						{
							writer.WriteElementString(elementName, Storage.ToString());
						}
					}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig
							, string fieldName, string elementName)
		{
					if (string.Equals(fieldName, "Description"))
					{
						if(Description != null)
						{
							writer.WriteElementString(elementName, Description.ToString());
						}
					}
					else if (string.Equals(fieldName, "FileId"))
					{
						if(FileId != null)
						{
							writer.WriteElementString(elementName, FileId.ToString());
						}
					}
					else if (string.Equals(fieldName, "Hash"))
					{
						if(Hash != null)
						{
							writer.WriteElementString(elementName, Hash.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha1"))
					{
						if(HashSha1 != null)
						{
							writer.WriteElementString(elementName, HashSha1.ToString());
						}
					}
					else if (string.Equals(fieldName, "HashSha2"))
					{
						if(HashSha2 != null)
						{
							writer.WriteElementString(elementName, HashSha2.ToString());
						}
					}
					else if (string.Equals(fieldName, "Name"))
					{
						if(Name != null)
						{
							writer.WriteElementString(elementName, Name.ToString());
						}
					}
					else if (string.Equals(fieldName, "SHA2Type"))
					{
						if (SHA2Type != null)
						{
							writer.WriteElementString(elementName, SHA2Type.ToString());
						}					
					}
					else if (string.Equals(fieldName, "State"))
					{
						writer.WriteElementString(elementName, State.ToString());
					}
					else if (string.Equals(fieldName, "Storage"))
					{
						if(Storage != null)
						{
							writer.WriteElementString(elementName, Storage.ToString());
						}
					}
		}

		/// <summary>
		/// Deserialized a specific field from the values provided by the XmlReader
		/// </summary>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName
							, ElementXmlSerializationConfig elemConfig) 
		{
						if (string.Equals(fieldName, "Description"))
						{
							reader.Read();
							Description = reader.Value;
							reader.Read();
						}
						else if (string.Equals(fieldName, "FileId"))
						{
							reader.Read();
							FileId = reader.Value;
							reader.Read();
						}
						else if (string.Equals(fieldName, "Hash"))
						{
							reader.Read();
							Hash = reader.Value;
							reader.Read();
						}
						else if (string.Equals(fieldName, "HashSha1"))
						{
							reader.Read();
							HashSha1 = reader.Value;
							reader.Read();
						}
						else if (string.Equals(fieldName, "HashSha2"))
						{
							reader.Read();
							HashSha2 = reader.Value;
							reader.Read();
						}
						else if (string.Equals(fieldName, "Name"))
						{
							reader.Read();
							Name = reader.Value;
							reader.Read();
						}
						else if (string.Equals(fieldName, "SHA2Type"))
						{
							reader.Read();
							SHA2Type = (SHA2TypeEnum) Enum.Parse(typeof(SHA2TypeEnum), reader.Value);
							reader.Read();
						}
						else if (string.Equals(fieldName, "State"))
						{
							reader.Read();
							State = (FileStateEnum) Enum.Parse(typeof(FileStateEnum), reader.Value);
							reader.Read();
						}
						else if (string.Equals(fieldName, "Storage"))
						{
							reader.Read();
							Storage = reader.Value;
							reader.Read();
						}

		}
		#endregion

		#region Field Setters

		/// <summary>
		/// Sets the field value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="fieldValue">The field value.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
					if (string.Equals(fieldName, "Description"))
					{
						_Description = fieldValue;
						return;
					}
					if (string.Equals(fieldName, "FileId"))
					{
						_FileId = fieldValue;
						return;
					}
					if (string.Equals(fieldName, "Hash"))
					{
						_Hash = fieldValue;
						return;
					}
					if (string.Equals(fieldName, "HashSha1"))
					{
						_HashSha1 = fieldValue;
						return;
					}
					if (string.Equals(fieldName, "HashSha2"))
					{
						_HashSha2 = fieldValue;
						return;
					}
					if (string.Equals(fieldName, "Name"))
					{
						_Name = fieldValue;
						return;
					}
					if (string.Equals(fieldName, "SHA2Type"))
					{
						_SHA2Type = (SHA2TypeEnum) Enum.Parse(typeof(SHA2TypeEnum), fieldValue);
						return;
					}
					if (string.Equals(fieldName, "State"))
					{
						_State = (FileStateEnum) Enum.Parse(typeof(FileStateEnum), fieldValue);
						return;
					}
					if (string.Equals(fieldName, "Storage"))
					{
						_Storage = fieldValue;
					}
		}

		/// <summary>
		/// Sets the aggregation field value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="value">The value.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value) 
		{
			throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
		}

		#endregion

		#region Associated Information

		/// <summary>
		/// Returns a list of AggregationPropertyInformation instances for all Aggregations 
		/// declared in this object.
		/// </summary>
		/// <returns></returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo() 
		{
			List<AggregationPropertyInformation> retVal
			=	new List<AggregationPropertyInformation>();

			return retVal;
		}
		#endregion

		public override void MarkCompositionsNew(bool deep)
		{}

		/// <summary>
		/// Gets the XmlSerialization behavior configuration. 
		/// This defines which properties are serialized in XML and in which format (attribute or element)
		/// </summary>
		/// <returns></returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
				XmlSerializationConfig config					= new XmlSerializationConfig();
				
				AttributeXmlSerializationConfig attrConfig		= new AttributeXmlSerializationConfig();
				
				ElementXmlSerializationConfig elemConfig		= new ElementXmlSerializationConfig();
				

				config.AddFieldSerialization("Id", attrConfig);
				config.AddFieldSerialization("VersionNumber", attrConfig);

				
				config.AddFieldSerialization("Description", attrConfig);
				config.AddFieldSerialization("FileId", attrConfig);
				config.AddFieldSerialization("Hash", attrConfig);
				config.AddFieldSerialization("HashSha1", attrConfig);
				config.AddFieldSerialization("HashSha2", attrConfig);
				config.AddFieldSerialization("Name", attrConfig);
				config.AddFieldSerialization("SHA2Type", attrConfig);
				config.AddFieldSerialization("State", attrConfig);
				config.AddFieldSerialization("Storage", attrConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

	#region Comparisons

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="other">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals(object other)
		{
			return other is File && Equals((File)other, null);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(File other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(File other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEqual = true;
			
			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions currentCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					
					bool compareValues = currentCompareOptions == null || currentCompareOptions.CompareAllValues;

					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("Description") ) 
						if (other.Description == null && this.Description == null)
						{
							areEqual = true;
						}
						else if (this.Description != null && other.Description != null)
						{
							areEqual = this.Description.Equals(other.Description);
						}
						else
						{
							//one is null and the other is not;
							areEqual = false;
						}
					}
					
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("DocumentFile") ) 
							areEqual = this.DocumentFileId.Equals(other.DocumentFileId);
					}
	
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("FileId") ) 
						if (other.FileId == null && this.FileId == null)
						{
							areEqual = true;
						}
						else if (this.FileId != null && other.FileId != null)
						{
							areEqual = this.FileId.Equals(other.FileId);
						}
						else
						{
							//one is null and the other is not;
							areEqual = false;
						}
					}
					
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("Hash") ) 
						if (other.Hash == null && this.Hash == null)
						{
							areEqual = true;
						}
						else if (this.Hash != null && other.Hash != null)
						{
							areEqual = this.Hash.Equals(other.Hash);
						}
						else
						{
							//one is null and the other is not;
							areEqual = false;
						}
					}
					
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("HashSha1") ) 
						if (other.HashSha1 == null && this.HashSha1 == null)
						{
							areEqual = true;
						}
						else if (this.HashSha1 != null && other.HashSha1 != null)
						{
							areEqual = this.HashSha1.Equals(other.HashSha1);
						}
						else
						{
							//one is null and the other is not;
							areEqual = false;
						}
					}
					
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("HashSha2") ) 
						if (other.HashSha2 == null && this.HashSha2 == null)
						{
							areEqual = true;
						}
						else if (this.HashSha2 != null && other.HashSha2 != null)
						{
							areEqual = this.HashSha2.Equals(other.HashSha2);
						}
						else
						{
							//one is null and the other is not;
							areEqual = false;
						}
					}

						if(compareValues)
						{
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("Id") ) 
						areEqual = this.Id.Equals(other.Id);
					}
						}
					
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("Name") ) 
						if (other.Name == null && this.Name == null)
						{
							areEqual = true;
						}
						else if (this.Name != null && other.Name != null)
						{
							areEqual = this.Name.Equals(other.Name);
						}
						else
						{
							//one is null and the other is not;
							areEqual = false;
						}
					}
					
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("SHA2Type") ) 
							if(other.SHA2Type == null && this.SHA2Type == null) 
							{
								areEqual = true;
							}
							else if (this.SHA2Type != null && other.SHA2Type != null)
							{
								areEqual = this.SHA2Type.Equals(other.SHA2Type);
							}
							else
							{
								//one is null and the other is not;
								areEqual = false;
							}
					}

					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("State") ) 
						areEqual = this.State.Equals(other.State);
					}
					
					if (areEqual)
					{
						if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("Storage") ) 
						if (other.Storage == null && this.Storage == null)
						{
							areEqual = true;
						}
						else if (this.Storage != null && other.Storage != null)
						{
							areEqual = this.Storage.Equals(other.Storage);
						}
						else
						{
							//one is null and the other is not;
							areEqual = false;
						}
					}
					
				}
				else
				{
					areEqual = false;
				}
			}

			return areEqual;
		}

		#endregion

		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity) 
		{
			File persisted = (File) entity;

			if(DirtyProperties != null && DirtyProperties.Count > 0) 
			{
				foreach (string dirty in DirtyProperties)
				{
							if (string.Equals(dirty, "Description"))
							{
								if(!object.Equals(GetPersistenceValue("Description"), persisted.Description))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "FileId"))
							{
								if(!object.Equals(GetPersistenceValue("FileId"), persisted.FileId))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "Hash"))
							{
								if(!object.Equals(GetPersistenceValue("Hash"), persisted.Hash))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "HashSha1"))
							{
								if(!object.Equals(GetPersistenceValue("HashSha1"), persisted.HashSha1))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "HashSha2"))
							{
								if(!object.Equals(GetPersistenceValue("HashSha2"), persisted.HashSha2))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "Name"))
							{
								if(!object.Equals(GetPersistenceValue("Name"), persisted.Name))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "SHA2Type"))
							{
								if(!object.Equals(GetPersistenceValue("SHA2Type"), persisted.SHA2Type))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "State"))
							{
								if(!object.Equals(GetPersistenceValue("State"), persisted.State))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
							if (string.Equals(dirty, "Storage"))
							{
								if(!object.Equals(GetPersistenceValue("Storage"), persisted.Storage))
								{
									return false;
								}
								else
								{
									continue;
								}
							}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity) 
		{
			File persisted = (File) entity;

					if (!IsDirtyProperty("Description")) Description = persisted.Description;
					if (!IsDirtyProperty("FileId")) FileId = persisted.FileId;
					if (!IsDirtyProperty("Hash")) Hash = persisted.Hash;
					if (!IsDirtyProperty("HashSha1")) HashSha1 = persisted.HashSha1;
					if (!IsDirtyProperty("HashSha2")) HashSha2 = persisted.HashSha2;
					if (!IsDirtyProperty("Name")) Name = persisted.Name;
					if (!IsDirtyProperty("SHA2Type")) SHA2Type = persisted.SHA2Type;
					if (!IsDirtyProperty("State")) State = persisted.State;
					if (!IsDirtyProperty("Storage")) Storage = persisted.Storage;
			VersionNumber = persisted.VersionNumber;
		}

		/// <summary>
		/// Notifies the object that has been saved so it can cascade the event to other
		/// aggregated objects.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

					if (!dr.IsDBNull(dr.GetOrdinal("Description")))
					{
						_Description = GetString(dr, "Description");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("DocumentFile")))
					{
						_DocumentFileId = GetInt64(dr, "DocumentFile");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("FileId")))
					{
						_FileId = GetString(dr, "FileId");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("Hash")))
					{
						_Hash = GetString(dr, "Hash");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("HashSha1")))
					{
						_HashSha1 = GetString(dr, "HashSha1");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("HashSha2")))
					{
						_HashSha2 = GetString(dr, "HashSha2");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("Name")))
					{
						_Name = GetString(dr, "Name");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("SHA2Type")))
					{
						_SHA2Type = (SHA2TypeEnum) GetInt32(dr, "SHA2Type");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("State")))
					{
						_State = (FileStateEnum) GetInt32(dr, "State");
					}
					if (!dr.IsDBNull(dr.GetOrdinal("Storage")))
					{
						_Storage = GetString(dr, "Storage");
					}
		}

		public static bool IsIndexable
		{
			get
			{
				return true;
			}
		}

		public override string GetIndexRawData()
		{
		  StringBuilder builder = new StringBuilder();
					builder.Append(this.FileId);
		  return builder.ToString().Trim();
		}

		/// <summary>
		/// Validates data in the aggregated objects.
		/// </summary>
		public virtual void Validate() 
		{
		}
	}
}
