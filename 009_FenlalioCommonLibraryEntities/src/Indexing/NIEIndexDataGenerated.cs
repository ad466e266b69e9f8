using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Globalization;
using System.CodeDom.Compiler;
using System.Transactions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Indexing
{	
	/// <summary>
	///		This class represents the base object graph rooted at class NIEIndexData.		
	///
	///		IMPORTANT : This class is auto-Generated and SHOULD NOT BE CHANGED
	///		An attempt to modify this class and it's code, may lead to unpredictable behavior and may corrupt saved data in database!
	/// </summary>	
	[Serializable]
	[BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData", TypeCode = -855409784)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class NIEIndexDataGenerated : BaseEntity
	{
		#region Constants
		/// <summary>
		/// Defines the full branded name of this entity class
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexData";

		/// <summary>
		/// Defines the entity name, given as string
		/// </summary>
		public const string ENTITY_NAME = "NIEIndexData";
		#endregion

		#region Members
		private string _UniqueId;
		private long _NIEId;
		private string _NIEClassName;
		private string _Reference;
		private string _Description;
		private DateTime? _CreationDate;
		private string _Type;
		private string _Package;
		private string _State;
		private string _CompanyCode;
		private string _Data;
		private string _Scope;
		private string _Markets;
		private string _ExternalFiles;
		private string _SystemId;
		private string _ResponsibleUserCode;
		private string _ResponsibleUserName;		
		#endregion
		
		#region Constructors	
		/// <summary>
		/// Member constructor, protected access.
		/// </summary>
        protected NIEIndexDataGenerated()
            : base() 
        {
        }
        
		#endregion	
		
		#region Class Properties
		/// <summary>
		/// Fully qualified (branded) name of this entity type.
		/// </summary>
		public override string ClassName { get { return CLASS_NAME; } }

		/// <summary>
		/// The entity name that this entity class represents.
		/// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }

		/// <summary>
		/// Gets or sets the UniqueId.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Uniqueid.</value>
		public virtual string UniqueId
		{
			get { return _UniqueId; }
			set 
			{
				if (!CompareProperty(_UniqueId, value))
				{
					AddPersistenceValue("UniqueId", _UniqueId);
					_UniqueId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the NIEId.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Nieid.</value>
		public virtual long NIEId
		{
			get { return _NIEId; }
			set 
			{
				if (!CompareProperty(_NIEId, value))
				{
					AddPersistenceValue("NIEId", _NIEId);
					_NIEId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the NIEClassName.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Nieclassname.</value>
		public virtual string NIEClassName
		{
			get { return _NIEClassName; }
			set 
			{
				if (!CompareProperty(_NIEClassName, value))
				{
					AddPersistenceValue("NIEClassName", _NIEClassName);
					_NIEClassName = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Reference.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Reference.</value>
		public virtual string Reference
		{
			get { return _Reference; }
			set 
			{
				if (!CompareProperty(_Reference, value))
				{
					AddPersistenceValue("Reference", _Reference);
					_Reference = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Description.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Description.</value>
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

		/// <summary>
		/// Gets or sets the CreationDate.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Creationdate.</value>
		public virtual DateTime? CreationDate
		{
			get { return _CreationDate; }
			set 
			{
				if (!CompareProperty(_CreationDate, value))
				{
					AddPersistenceValue("CreationDate", _CreationDate);
					_CreationDate = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Type.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Type.</value>
		public virtual string Type
		{
			get { return _Type; }
			set 
			{
				if (!CompareProperty(_Type, value))
				{
					AddPersistenceValue("Type", _Type);
					_Type = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Package.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Package.</value>
		public virtual string Package
		{
			get { return _Package; }
			set 
			{
				if (!CompareProperty(_Package, value))
				{
					AddPersistenceValue("Package", _Package);
					_Package = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the State.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The State.</value>
		public virtual string State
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

		/// <summary>
		/// Gets or sets the CompanyCode.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Companycode.</value>
		public virtual string CompanyCode
		{
			get { return _CompanyCode; }
			set 
			{
				if (!CompareProperty(_CompanyCode, value))
				{
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Data.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Data.</value>
		public virtual string Data
		{
			get { return _Data; }
			set 
			{
				if (!CompareProperty(_Data, value))
				{
					AddPersistenceValue("Data", _Data);
					_Data = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Scope.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Scope.</value>
		public virtual string Scope
		{
			get { return _Scope; }
			set 
			{
				if (!CompareProperty(_Scope, value))
				{
					AddPersistenceValue("Scope", _Scope);
					_Scope = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Markets.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Markets.</value>
		public virtual string Markets
		{
			get { return _Markets; }
			set 
			{
				if (!CompareProperty(_Markets, value))
				{
					AddPersistenceValue("Markets", _Markets);
					_Markets = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ExternalFiles.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Externalfiles.</value>
		public virtual string ExternalFiles
		{
			get { return _ExternalFiles; }
			set 
			{
				if (!CompareProperty(_ExternalFiles, value))
				{
					AddPersistenceValue("ExternalFiles", _ExternalFiles);
					_ExternalFiles = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the SystemId.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Systemid.</value>
		public virtual string SystemId
		{
			get { return _SystemId; }
			set 
			{
				if (!CompareProperty(_SystemId, value))
				{
					AddPersistenceValue("SystemId", _SystemId);
					_SystemId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ResponsibleUserCode.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Responsibleusercode.</value>
		public virtual string ResponsibleUserCode
		{
			get { return _ResponsibleUserCode; }
			set 
			{
				if (!CompareProperty(_ResponsibleUserCode, value))
				{
					AddPersistenceValue("ResponsibleUserCode", _ResponsibleUserCode);
					_ResponsibleUserCode = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ResponsibleUserName.
		/// </summary>
		/// <remarks>
		/// Setter notifies the Runtime Repository of property change.
		/// </remarks>
		/// <value>The Responsibleusername.</value>
		public virtual string ResponsibleUserName
		{
			get { return _ResponsibleUserName; }
			set 
			{
				if (!CompareProperty(_ResponsibleUserName, value))
				{
					AddPersistenceValue("ResponsibleUserName", _ResponsibleUserName);
					_ResponsibleUserName = value;
				}
			}
		}

		/// <summary>
		/// The composition value, fetched from the Repository when not yet loaded.
		/// </summary>
		/// <value>The Additionalindexinfo.</value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual NIEIndexDataAdditionalIndexInfo AdditionalIndexInfo
		{
			get 
			{
				if (_AdditionalIndexInfo == null && Id > 0 && RuntimeState != BaseEntityStateEnum.New)
				{
					_AdditionalIndexInfo = NIEIndexDataAdditionalIndexInfoGenerated.Repository.ByNIEIndexDataAdditionalIndexInfo(Id);
					if (_AdditionalIndexInfo != null)
						_AdditionalIndexInfo.AdditionalIndexInfo = (NIEIndexData)this;
				}
				
				return _AdditionalIndexInfo;
			}
			set
			{
				if (_AdditionalIndexInfo == value)
					return;
				
				if (_AdditionalIndexInfo != null)
					_AdditionalIndexInfo.AdditionalIndexInfo = null;
				
				_AdditionalIndexInfo = value;
				
				if (_AdditionalIndexInfo != null)
					_AdditionalIndexInfo.AdditionalIndexInfo = (NIEIndexData)this;
			}
		}
		private NIEIndexDataAdditionalIndexInfo _AdditionalIndexInfo;

		/// <summary>
		/// Returns true if the composition has been loaded or set, otherwise false.
		/// </summary>
		public virtual bool AdditionalIndexInfoFilled {
			 get { return (_AdditionalIndexInfo != null); }
		}
		
		/// <summary>
		/// Returns an unique code for the entity
		/// E.g. the id of the entity if the primary key is not a compound key
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}
		#endregion
		
		#region Repository Section
        /// <summary>
        /// Gets the repository Reference for this object class.
        /// </summary>
        public static NIEIndexDataRepository Repository {
            get {
					if (repository == null)
                    	lock(typeof(NIEIndexData))
                        	if (repository == null) {
                            	NIEIndexDataRepository newRepository = new NIEIndexDataRepository(dataBaseName);
                            	newRepository.Initialize();
                            	repository = newRepository;
                        	}
                return repository;
            }
            set { 
					repository = value; 
            }
        }
        private static NIEIndexDataRepository repository;
		#endregion
		
		#region Manipulation Methods		
		/// <summary>
		/// Persists the entity in database. If the entity is new, it will execute an Insert, else an Update.
		/// </summary>
		public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                NIEIndexData.Repository.Save((NIEIndexData)this);
                OnAfterPersist();
                scope.Complete();                
            }			
		}

		/// <summary>
		/// Deletes the entity from database
		/// </summary>
		public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                NIEIndexData.Repository.Delete((NIEIndexData)this);
                OnAfterPersist();
                scope.Complete();                
            }			
		}
		#endregion
		
		#region Clone
        /// <summary>
        /// Clones the entity deep; The entity returned will be marked New; However the unique object identifier will be the SAME
        /// </summary>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
        /// Clones the entity Deep; The entity returned will be marked New; However the unique object identifier will be the SAME
        /// </summary>
        /// <param name="markAsNew">If the cloned entity should be marked as new or not</param>
        public virtual NIEIndexData Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Clone a type safe instance of NIEIndexData that should be exact copy of this one
		/// </summary>
		/// <param name="configuration">Defines if the clone is marked as new and if the current aggregates / childs are also cloned</param>
        public virtual NIEIndexData Clone(EntityCloneConfiguration configuration)
		{			
			NIEIndexData target = new NIEIndexData();

			if (configuration.CleanParents)
				configuration.CleanParents = false;

			if (AdditionalIndexInfo != null && !configuration.WithoutChilds)
            {
                target.AdditionalIndexInfo = AdditionalIndexInfo.Clone(configuration);                
                target.AdditionalIndexInfo.AdditionalIndexInfo = target;
            }
			target.CompanyCode = CompanyCode;
			target.CreationDate = CreationDate;
			target.Data = Data;
			target.Description = Description;
			target.ExternalFiles = ExternalFiles;
			target.Id = this.Id;
			target.Markets = Markets;
			target.NIEClassName = NIEClassName;
			target.NIEId = NIEId;
			target.Package = Package;
			target.Reference = Reference;
			target.ResponsibleUserCode = ResponsibleUserCode;
			target.ResponsibleUserName = ResponsibleUserName;
			target.Scope = Scope;
			target.State = State;
			target.SystemId = SystemId;
			target.Type = Type;
			target.UniqueId = UniqueId;
			target.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				target.MarkNew();
				target.Id = GenerateRandomId();
			}

			return target;
		}
		#endregion
		
		#region Serialization/Deserialization Methods
		public override int GetSerializationTypeCode()
		{
			return -855409784;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}				
		
		protected override void SerializeFields(BinaryWriter bw)
		{
			if (AdditionalIndexInfo != null)
            {
                bw.Write((Int16)1);
                AdditionalIndexInfo.SerializeToBinary(bw);
            }
			if (CompanyCode != null)
            {
                bw.Write((Int16)3);            
                bw.Write(CompanyCode);
            }
			if (CreationDate.HasValue)
            {
                bw.Write((Int16)11);
                bw.Write(CreationDate.Value.Ticks);
            }
			if (Data != null)
            {
                bw.Write((Int16)12);            
                bw.Write(Data);
            }
			if (Description != null)
            {
                bw.Write((Int16)13);            
                bw.Write(Description);
            }
			if (ExternalFiles != null)
            {
                bw.Write((Int16)14);            
                bw.Write(ExternalFiles);
            }
			if (Markets != null)
            {
                bw.Write((Int16)16);            
                bw.Write(Markets);
            }
			if (NIEClassName != null)
            {
                bw.Write((Int16)17);            
                bw.Write(NIEClassName);
            }

            bw.Write((Int16)18);            
            bw.Write((long)NIEId);
			if (Package != null)
            {
                bw.Write((Int16)19);            
                bw.Write(Package);
            }
			if (Reference != null)
            {
                bw.Write((Int16)21);            
                bw.Write(Reference);
            }
			if (ResponsibleUserCode != null)
            {
                bw.Write((Int16)22);            
                bw.Write(ResponsibleUserCode);
            }
			if (ResponsibleUserName != null)
            {
                bw.Write((Int16)23);            
                bw.Write(ResponsibleUserName);
            }
			if (Scope != null)
            {
                bw.Write((Int16)24);            
                bw.Write(Scope);
            }
			if (State != null)
            {
                bw.Write((Int16)25);            
                bw.Write(State);
            }
			if (SystemId != null)
            {
                bw.Write((Int16)26);            
                bw.Write(SystemId);
            }
			if (Type != null)
            {
                bw.Write((Int16)27);            
                bw.Write(Type);
            }
			if (UniqueId != null)
            {
                bw.Write((Int16)28);            
                bw.Write(UniqueId);
            }
			
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{			
			short id = br.ReadInt16();
            while (id != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && id != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                switch (id)
                {
					case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;					
                	case 1:
						this.AdditionalIndexInfo = BaseEntityDeserializer.DeserializeFromBinary<NIEIndexDataAdditionalIndexInfo>(br);
						break;
					case 3:
						this.CompanyCode = br.ReadString();
						break;
					case 11:
						this.CreationDate = new DateTime(br.ReadInt64());
						break;
					case 12:
						this.Data = br.ReadString();
						break;
					case 13:
						this.Description = br.ReadString();
						break;
					case 14:
						this.ExternalFiles = br.ReadString();
						break;
					case 16:
						this.Markets = br.ReadString();
						break;
					case 17:
						this.NIEClassName = br.ReadString();
						break;
					case 18:
						this.NIEId = br.ReadInt64();
						break;
					case 19:
						this.Package = br.ReadString();
						break;
					case 21:
						this.Reference = br.ReadString();
						break;
					case 22:
						this.ResponsibleUserCode = br.ReadString();
						break;
					case 23:
						this.ResponsibleUserName = br.ReadString();
						break;
					case 24:
						this.Scope = br.ReadString();
						break;
					case 25:
						this.State = br.ReadString();
						break;
					case 26:
						this.SystemId = br.ReadString();
						break;
					case 27:
						this.Type = br.ReadString();
						break;
					case 28:
						this.UniqueId = br.ReadString();
						break;
				}
				id = br.ReadInt16();
			}
		}

		private static object _xmlConfigLockObj = new object();

        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			
			if (string.Equals(fieldName, "AdditionalIndexInfo"))
			{
				if (AdditionalIndexInfo != null)
					writer.WriteAttributeString(attributeName, AdditionalIndexInfo.ToString());
                return;
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                return;
			}

			if (string.Equals(fieldName, "CreationDate"))
			{
				if (CreationDate.HasValue)
					writer.WriteAttributeString(attributeName, CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
			}

			if (string.Equals(fieldName, "Data"))
			{
				if (Data != null)
					writer.WriteAttributeString(attributeName, Data.ToString());
                return;
			}

			if (string.Equals(fieldName, "Description"))
			{
				if (Description != null)
					writer.WriteAttributeString(attributeName, Description.ToString());
                return;
			}

			if (string.Equals(fieldName, "ExternalFiles"))
			{
				if (ExternalFiles != null)
					writer.WriteAttributeString(attributeName, ExternalFiles.ToString());
                return;
			}

			if (string.Equals(fieldName, "Markets"))
			{
				if (Markets != null)
					writer.WriteAttributeString(attributeName, Markets.ToString());
                return;
			}

			if (string.Equals(fieldName, "NIEClassName"))
			{
				if (NIEClassName != null)
					writer.WriteAttributeString(attributeName, NIEClassName.ToString());
                return;
			}

			if (string.Equals(fieldName, "NIEId"))
			{
									writer.WriteAttributeString(attributeName, _NIEId.ToString());
                return;
			}

			if (string.Equals(fieldName, "Package"))
			{
				if (Package != null)
					writer.WriteAttributeString(attributeName, Package.ToString());
                return;
			}

			if (string.Equals(fieldName, "Reference"))
			{
				if (Reference != null)
					writer.WriteAttributeString(attributeName, Reference.ToString());
                return;
			}

			if (string.Equals(fieldName, "ResponsibleUserCode"))
			{
				if (ResponsibleUserCode != null)
					writer.WriteAttributeString(attributeName, ResponsibleUserCode.ToString());
                return;
			}

			if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				if (ResponsibleUserName != null)
					writer.WriteAttributeString(attributeName, ResponsibleUserName.ToString());
                return;
			}

			if (string.Equals(fieldName, "Scope"))
			{
				if (Scope != null)
					writer.WriteAttributeString(attributeName, Scope.ToString());
                return;
			}

			if (string.Equals(fieldName, "State"))
			{
				if (State != null)
					writer.WriteAttributeString(attributeName, State.ToString());
                return;
			}

			if (string.Equals(fieldName, "SystemId"))
			{
				if (SystemId != null)
					writer.WriteAttributeString(attributeName, SystemId.ToString());
                return;
			}

			if (string.Equals(fieldName, "Type"))
			{
				if (Type != null)
					writer.WriteAttributeString(attributeName, Type.ToString());
                return;
			}

			if (string.Equals(fieldName, "UniqueId"))
			{
				if (UniqueId != null)
					writer.WriteAttributeString(attributeName, UniqueId.ToString());
                return;
			}

		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			
			if (string.Equals(fieldName, "AdditionalIndexInfo"))
			{
				if (AdditionalIndexInfo != null)
					writer.WriteAttributeString(attributeName, AdditionalIndexInfo.ToString());
                return;
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                return;
			}

			if (string.Equals(fieldName, "CreationDate"))
			{
				if (CreationDate.HasValue)
					writer.WriteAttributeString(attributeName, CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
			}

			if (string.Equals(fieldName, "Data"))
			{
				if (Data != null)
					writer.WriteAttributeString(attributeName, Data.ToString());
                return;
			}

			if (string.Equals(fieldName, "Description"))
			{
				if (Description != null)
					writer.WriteAttributeString(attributeName, Description.ToString());
                return;
			}

			if (string.Equals(fieldName, "ExternalFiles"))
			{
				if (ExternalFiles != null)
					writer.WriteAttributeString(attributeName, ExternalFiles.ToString());
                return;
			}

			if (string.Equals(fieldName, "Markets"))
			{
				if (Markets != null)
					writer.WriteAttributeString(attributeName, Markets.ToString());
                return;
			}

			if (string.Equals(fieldName, "NIEClassName"))
			{
				if (NIEClassName != null)
					writer.WriteAttributeString(attributeName, NIEClassName.ToString());
                return;
			}

			if (string.Equals(fieldName, "NIEId"))
			{
									writer.WriteAttributeString(attributeName, _NIEId.ToString());
                return;
			}

			if (string.Equals(fieldName, "Package"))
			{
				if (Package != null)
					writer.WriteAttributeString(attributeName, Package.ToString());
                return;
			}

			if (string.Equals(fieldName, "Reference"))
			{
				if (Reference != null)
					writer.WriteAttributeString(attributeName, Reference.ToString());
                return;
			}

			if (string.Equals(fieldName, "ResponsibleUserCode"))
			{
				if (ResponsibleUserCode != null)
					writer.WriteAttributeString(attributeName, ResponsibleUserCode.ToString());
                return;
			}

			if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				if (ResponsibleUserName != null)
					writer.WriteAttributeString(attributeName, ResponsibleUserName.ToString());
                return;
			}

			if (string.Equals(fieldName, "Scope"))
			{
				if (Scope != null)
					writer.WriteAttributeString(attributeName, Scope.ToString());
                return;
			}

			if (string.Equals(fieldName, "State"))
			{
				if (State != null)
					writer.WriteAttributeString(attributeName, State.ToString());
                return;
			}

			if (string.Equals(fieldName, "SystemId"))
			{
				if (SystemId != null)
					writer.WriteAttributeString(attributeName, SystemId.ToString());
                return;
			}

			if (string.Equals(fieldName, "Type"))
			{
				if (Type != null)
					writer.WriteAttributeString(attributeName, Type.ToString());
                return;
			}

			if (string.Equals(fieldName, "UniqueId"))
			{
				if (UniqueId != null)
					writer.WriteAttributeString(attributeName, UniqueId.ToString());
                return;
			}

		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			
			if (string.Equals(fieldName, "AdditionalIndexInfo"))
			{
				if (AdditionalIndexInfo != null)
				{
					writer.WriteStartElement(elementName);
										Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig entityConfig = null;
					elemConfig.GetConfig(AdditionalIndexInfo.GetSerializationTypeCode(), out entityConfig);

					AdditionalIndexInfo.SerializeToXml(writer, entityConfig);
					writer.WriteEndElement();
				}

				return;
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode!= null)
					writer.WriteElementString(elementName, CompanyCode.ToString());					
				return;
			}

			if (string.Equals(fieldName, "CreationDate"))
			{
				if (CreationDate.HasValue)
					writer.WriteElementString(elementName, CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));					
				return;
			}

			if (string.Equals(fieldName, "Data"))
			{
				if (Data!= null)
					writer.WriteElementString(elementName, Data.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Description"))
			{
				if (Description!= null)
					writer.WriteElementString(elementName, Description.ToString());					
				return;
			}

			if (string.Equals(fieldName, "ExternalFiles"))
			{
				if (ExternalFiles!= null)
					writer.WriteElementString(elementName, ExternalFiles.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Markets"))
			{
				if (Markets!= null)
					writer.WriteElementString(elementName, Markets.ToString());					
				return;
			}

			if (string.Equals(fieldName, "NIEClassName"))
			{
				if (NIEClassName!= null)
					writer.WriteElementString(elementName, NIEClassName.ToString());					
				return;
			}

			if (string.Equals(fieldName, "NIEId"))
			{
								writer.WriteElementString(elementName, NIEId.ToString());
				return;
			}

			if (string.Equals(fieldName, "Package"))
			{
				if (Package!= null)
					writer.WriteElementString(elementName, Package.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Reference"))
			{
				if (Reference!= null)
					writer.WriteElementString(elementName, Reference.ToString());					
				return;
			}

			if (string.Equals(fieldName, "ResponsibleUserCode"))
			{
				if (ResponsibleUserCode!= null)
					writer.WriteElementString(elementName, ResponsibleUserCode.ToString());					
				return;
			}

			if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				if (ResponsibleUserName!= null)
					writer.WriteElementString(elementName, ResponsibleUserName.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Scope"))
			{
				if (Scope!= null)
					writer.WriteElementString(elementName, Scope.ToString());					
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				if (State!= null)
					writer.WriteElementString(elementName, State.ToString());					
				return;
			}

			if (string.Equals(fieldName, "SystemId"))
			{
				if (SystemId!= null)
					writer.WriteElementString(elementName, SystemId.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Type"))
			{
				if (Type!= null)
					writer.WriteElementString(elementName, Type.ToString());					
				return;
			}

			if (string.Equals(fieldName, "UniqueId"))
			{
				if (UniqueId!= null)
					writer.WriteElementString(elementName, UniqueId.ToString());					
				return;
			}

		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			
			if (string.Equals(fieldName, "AdditionalIndexInfo"))
			{
				if (AdditionalIndexInfo != null)
				{
					writer.WriteStartElement(elementName);
										Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig entityConfig = null;
					elemConfig.GetConfig(AdditionalIndexInfo.GetSerializationTypeCode(), out entityConfig);

					AdditionalIndexInfo.SerializeToXml(writer, entityConfig);
					writer.WriteEndElement();
				}

				return;
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode!= null)
					writer.WriteElementString(elementName, CompanyCode.ToString());					
				return;
			}

			if (string.Equals(fieldName, "CreationDate"))
			{
				if (CreationDate.HasValue)
					writer.WriteElementString(elementName, CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));					
				return;
			}

			if (string.Equals(fieldName, "Data"))
			{
				if (Data!= null)
					writer.WriteElementString(elementName, Data.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Description"))
			{
				if (Description!= null)
					writer.WriteElementString(elementName, Description.ToString());					
				return;
			}

			if (string.Equals(fieldName, "ExternalFiles"))
			{
				if (ExternalFiles!= null)
					writer.WriteElementString(elementName, ExternalFiles.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Markets"))
			{
				if (Markets!= null)
					writer.WriteElementString(elementName, Markets.ToString());					
				return;
			}

			if (string.Equals(fieldName, "NIEClassName"))
			{
				if (NIEClassName!= null)
					writer.WriteElementString(elementName, NIEClassName.ToString());					
				return;
			}

			if (string.Equals(fieldName, "NIEId"))
			{
								writer.WriteElementString(elementName, NIEId.ToString());
				return;
			}

			if (string.Equals(fieldName, "Package"))
			{
				if (Package!= null)
					writer.WriteElementString(elementName, Package.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Reference"))
			{
				if (Reference!= null)
					writer.WriteElementString(elementName, Reference.ToString());					
				return;
			}

			if (string.Equals(fieldName, "ResponsibleUserCode"))
			{
				if (ResponsibleUserCode!= null)
					writer.WriteElementString(elementName, ResponsibleUserCode.ToString());					
				return;
			}

			if (string.Equals(fieldName, "ResponsibleUserName"))
			{
				if (ResponsibleUserName!= null)
					writer.WriteElementString(elementName, ResponsibleUserName.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Scope"))
			{
				if (Scope!= null)
					writer.WriteElementString(elementName, Scope.ToString());					
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				if (State!= null)
					writer.WriteElementString(elementName, State.ToString());					
				return;
			}

			if (string.Equals(fieldName, "SystemId"))
			{
				if (SystemId!= null)
					writer.WriteElementString(elementName, SystemId.ToString());					
				return;
			}

			if (string.Equals(fieldName, "Type"))
			{
				if (Type!= null)
					writer.WriteElementString(elementName, Type.ToString());					
				return;
			}

			if (string.Equals(fieldName, "UniqueId"))
			{
				if (UniqueId!= null)
					writer.WriteElementString(elementName, UniqueId.ToString());					
				return;
			}

		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			
			if (string.Equals(fieldName, "AdditionalIndexInfo"))
			{
								reader.Read();

				Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig entityConfig = null;
				elemConfig.GetConfig(reader.Name, out entityConfig);

				AdditionalIndexInfo = BaseEntityDeserializer.DeserializeFromXml<NIEIndexDataAdditionalIndexInfo>(reader, entityConfig);

				reader.Read(); // Read one more time to get the End Element
				return;
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
								reader.Read();
								CompanyCode = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "CreationDate"))
			{
								reader.Read();
								CreationDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Data"))
			{
								reader.Read();
								Data = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Description"))
			{
								reader.Read();
								Description = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ExternalFiles"))
			{
								reader.Read();
								ExternalFiles = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Markets"))
			{
								reader.Read();
								Markets = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "NIEClassName"))
			{
								reader.Read();
								NIEClassName = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "NIEId"))
			{
								reader.Read();
								NIEId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Package"))
			{
								reader.Read();
								Package = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Reference"))
			{
								reader.Read();
								Reference = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ResponsibleUserCode"))
			{
								reader.Read();
								ResponsibleUserCode = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ResponsibleUserName"))
			{
								reader.Read();
								ResponsibleUserName = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Scope"))
			{
								reader.Read();
								Scope = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
								reader.Read();
								State = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "SystemId"))
			{
								reader.Read();
								SystemId = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Type"))
			{
								reader.Read();
								Type = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "UniqueId"))
			{
								reader.Read();
								UniqueId = reader.Value;
				reader.Read();
				return;
			}
			
		}
		
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			
			if (string.Equals(fieldName, "AdditionalIndexInfo"))
				throw new NotSupportedException("Cannot set the value of the composition field named \"AdditionalIndexInfo\" from a String because its not supported!");

			if (string.Equals(fieldName, "CompanyCode"))
				_CompanyCode = fieldValue;

			if (string.Equals(fieldName, "CreationDate"))
				_CreationDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);

			if (string.Equals(fieldName, "Data"))
				_Data = fieldValue;

			if (string.Equals(fieldName, "Description"))
				_Description = fieldValue;

			if (string.Equals(fieldName, "ExternalFiles"))
				_ExternalFiles = fieldValue;

			if (string.Equals(fieldName, "Markets"))
				_Markets = fieldValue;

			if (string.Equals(fieldName, "NIEClassName"))
				_NIEClassName = fieldValue;

			if (string.Equals(fieldName, "NIEId"))
				_NIEId = Convert.ToInt64(fieldValue);

			if (string.Equals(fieldName, "Package"))
				_Package = fieldValue;

			if (string.Equals(fieldName, "Reference"))
				_Reference = fieldValue;

			if (string.Equals(fieldName, "ResponsibleUserCode"))
				_ResponsibleUserCode = fieldValue;

			if (string.Equals(fieldName, "ResponsibleUserName"))
				_ResponsibleUserName = fieldValue;

			if (string.Equals(fieldName, "Scope"))
				_Scope = fieldValue;

			if (string.Equals(fieldName, "State"))
				_State = fieldValue;

			if (string.Equals(fieldName, "SystemId"))
				_SystemId = fieldValue;

			if (string.Equals(fieldName, "Type"))
				_Type = fieldValue;

			if (string.Equals(fieldName, "UniqueId"))
				_UniqueId = fieldValue;

		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));

		}
		#endregion
		#region GetInformations Methods
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
			
			return info;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			
			if (AdditionalIndexInfo != null)
            {
                AdditionalIndexInfo.MarkNew(deep);
            }
		}
		
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig config = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attribConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attribConfig);
						config.AddFieldSerialization("VersionNumber", attribConfig);
						config.AddFieldSerialization("AdditionalIndexInfo", elemConfig);
						config.AddFieldSerialization("CompanyCode", attribConfig);
						config.AddFieldSerialization("CreationDate", attribConfig);
						config.AddFieldSerialization("Data", attribConfig);
						config.AddFieldSerialization("Description", attribConfig);
						config.AddFieldSerialization("ExternalFiles", attribConfig);
						config.AddFieldSerialization("Markets", attribConfig);
						config.AddFieldSerialization("NIEClassName", attribConfig);
						config.AddFieldSerialization("NIEId", attribConfig);
						config.AddFieldSerialization("Package", attribConfig);
						config.AddFieldSerialization("Reference", attribConfig);
						config.AddFieldSerialization("ResponsibleUserCode", attribConfig);
						config.AddFieldSerialization("ResponsibleUserName", attribConfig);
						config.AddFieldSerialization("Scope", attribConfig);
						config.AddFieldSerialization("State", attribConfig);
						config.AddFieldSerialization("SystemId", attribConfig);
						config.AddFieldSerialization("Type", attribConfig);
						config.AddFieldSerialization("UniqueId", attribConfig);
						
						_defaultXmlConfig = config;
					}
				}
			}
			
			return _defaultXmlConfig;
		}
		#endregion
		#region Comparison
		public override bool Equals(object other)
		{
			if (other == null)
				return false;
				
			if (other is NIEIndexData)
				return this.Equals((NIEIndexData)other, null);
			
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(NIEIndexData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(NIEIndexData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;
			
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{				
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					bool compareAllValues = options == null || options.CompareAllValues;
	
				
	
					if (equal) { if (options == null || options.ShouldCompare("AdditionalIndexInfo")) { if (other.AdditionalIndexInfo == null && AdditionalIndexInfo == null) equal = true; else if (AdditionalIndexInfo != null && other.AdditionalIndexInfo != null) equal = AdditionalIndexInfo.Equals(other.AdditionalIndexInfo, compareOptionsList, compareHandler); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("CompanyCode")) { if (other.CompanyCode == null && CompanyCode == null) equal = true; else if (CompanyCode != null && other.CompanyCode != null) equal = CompanyCode.Equals(other.CompanyCode); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("CreationDate")) { if (other.CreationDate == null && CreationDate == null) equal = true; else if (CreationDate != null && other.CreationDate != null)	equal = CreationDate.Equals(other.CreationDate); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("Data")) { if (other.Data == null && Data == null) equal = true; else if (Data != null && other.Data != null)	equal = Data.Equals(other.Data); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("Description")) { if (other.Description == null && Description == null) equal = true; else if (Description != null && other.Description != null) equal = Description.Equals(other.Description); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("ExternalFiles")) { if (other.ExternalFiles == null && ExternalFiles == null) equal = true; else if (ExternalFiles != null && other.ExternalFiles != null) equal = ExternalFiles.Equals(other.ExternalFiles); else equal = false; }	}
	
					if (equal) if (compareAllValues) { if (options == null || options.ShouldCompare("Id")) equal = Id.Equals(other.Id); }
	
					if (equal) { if (options == null || options.ShouldCompare("Markets")) { if (other.Markets == null && Markets == null) equal = true; else if (Markets != null && other.Markets != null) equal = Markets.Equals(other.Markets); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("NIEClassName")) { if (other.NIEClassName == null && NIEClassName == null) equal = true; else if (NIEClassName != null && other.NIEClassName != null) equal = NIEClassName.Equals(other.NIEClassName); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("NIEId")) equal = NIEId.Equals(other.NIEId); }
	
					if (equal) { if (options == null || options.ShouldCompare("Package")) { if (other.Package == null && Package == null) equal = true; else if (Package != null && other.Package != null) equal = Package.Equals(other.Package); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("Reference")) { if (other.Reference == null && Reference == null) equal = true; else if (Reference != null && other.Reference != null) equal = Reference.Equals(other.Reference); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("ResponsibleUserCode")) { if (other.ResponsibleUserCode == null && ResponsibleUserCode == null) equal = true; else if (ResponsibleUserCode != null && other.ResponsibleUserCode != null) equal = ResponsibleUserCode.Equals(other.ResponsibleUserCode); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("ResponsibleUserName")) { if (other.ResponsibleUserName == null && ResponsibleUserName == null) equal = true; else if (ResponsibleUserName != null && other.ResponsibleUserName != null) equal = ResponsibleUserName.Equals(other.ResponsibleUserName); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("Scope")) { if (other.Scope == null && Scope == null) equal = true; else if (Scope != null && other.Scope != null) equal = Scope.Equals(other.Scope); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("State")) { if (other.State == null && State == null) equal = true; else if (State != null && other.State != null) equal = State.Equals(other.State); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("SystemId")) { if (other.SystemId == null && SystemId == null) equal = true; else if (SystemId != null && other.SystemId != null) equal = SystemId.Equals(other.SystemId); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("Type")) { if (other.Type == null && Type == null) equal = true; else if (Type != null && other.Type != null) equal = Type.Equals(other.Type); else equal = false; }	}
	
					if (equal) { if (options == null || options.ShouldCompare("UniqueId")) { if (other.UniqueId == null && UniqueId == null) equal = true; else if (UniqueId != null && other.UniqueId != null) equal = UniqueId.Equals(other.UniqueId); else equal = false; }	}
				}
				else
				{
					equal = false;
				}
			}
			
			return equal;
		}

		#endregion
		#region Tracking Management Methods
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
		{
			return Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			NIEIndexData entityAsT = (NIEIndexData)entity;
			
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string propertyName in this.DirtyProperties)
				{
					switch (propertyName)
					{
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), entityAsT.CompanyCode))
								return false;
							break;
							
						case "CreationDate":
							if (!object.Equals(GetPersistenceValue("CreationDate"), entityAsT.CreationDate))
								return false;
							break;
							
						case "Data":
							if (!object.Equals(GetPersistenceValue("Data"), entityAsT.Data))
								return false;
							break;
							
						case "Description":
							if (!object.Equals(GetPersistenceValue("Description"), entityAsT.Description))
								return false;
							break;
							
						case "ExternalFiles":
							if (!object.Equals(GetPersistenceValue("ExternalFiles"), entityAsT.ExternalFiles))
								return false;
							break;
							
						case "Markets":
							if (!object.Equals(GetPersistenceValue("Markets"), entityAsT.Markets))
								return false;
							break;
							
						case "NIEClassName":
							if (!object.Equals(GetPersistenceValue("NIEClassName"), entityAsT.NIEClassName))
								return false;
							break;
							
						case "NIEId":
							if (!object.Equals(GetPersistenceValue("NIEId"), entityAsT.NIEId))
								return false;
							break;
							
						case "Package":
							if (!object.Equals(GetPersistenceValue("Package"), entityAsT.Package))
								return false;
							break;
							
						case "Reference":
							if (!object.Equals(GetPersistenceValue("Reference"), entityAsT.Reference))
								return false;
							break;
							
						case "ResponsibleUserCode":
							if (!object.Equals(GetPersistenceValue("ResponsibleUserCode"), entityAsT.ResponsibleUserCode))
								return false;
							break;
							
						case "ResponsibleUserName":
							if (!object.Equals(GetPersistenceValue("ResponsibleUserName"), entityAsT.ResponsibleUserName))
								return false;
							break;
							
						case "Scope":
							if (!object.Equals(GetPersistenceValue("Scope"), entityAsT.Scope))
								return false;
							break;
							
						case "State":
							if (!object.Equals(GetPersistenceValue("State"), entityAsT.State))
								return false;
							break;
							
						case "SystemId":
							if (!object.Equals(GetPersistenceValue("SystemId"), entityAsT.SystemId))
								return false;
							break;
							
						case "Type":
							if (!object.Equals(GetPersistenceValue("Type"), entityAsT.Type))
								return false;
							break;
							
						case "UniqueId":
							if (!object.Equals(GetPersistenceValue("UniqueId"), entityAsT.UniqueId))
								return false;
							break;
							
					}
				}
			}
					
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			NIEIndexData entityAsT = (NIEIndexData)entity;
			
			if (!IsDirtyProperty("CompanyCode")) CompanyCode = entityAsT.CompanyCode;
			if (!IsDirtyProperty("CreationDate")) CreationDate = entityAsT.CreationDate;
			if (!IsDirtyProperty("Data")) Data = entityAsT.Data;
			if (!IsDirtyProperty("Description")) Description = entityAsT.Description;
			if (!IsDirtyProperty("ExternalFiles")) ExternalFiles = entityAsT.ExternalFiles;
			if (!IsDirtyProperty("Markets")) Markets = entityAsT.Markets;
			if (!IsDirtyProperty("NIEClassName")) NIEClassName = entityAsT.NIEClassName;
			if (!IsDirtyProperty("NIEId")) NIEId = entityAsT.NIEId;
			if (!IsDirtyProperty("Package")) Package = entityAsT.Package;
			if (!IsDirtyProperty("Reference")) Reference = entityAsT.Reference;
			if (!IsDirtyProperty("ResponsibleUserCode")) ResponsibleUserCode = entityAsT.ResponsibleUserCode;
			if (!IsDirtyProperty("ResponsibleUserName")) ResponsibleUserName = entityAsT.ResponsibleUserName;
			if (!IsDirtyProperty("Scope")) Scope = entityAsT.Scope;
			if (!IsDirtyProperty("State")) State = entityAsT.State;
			if (!IsDirtyProperty("SystemId")) SystemId = entityAsT.SystemId;
			if (!IsDirtyProperty("Type")) Type = entityAsT.Type;
			if (!IsDirtyProperty("UniqueId")) UniqueId = entityAsT.UniqueId;
			VersionNumber = entityAsT.VersionNumber;
		}
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		#endregion
		
		#region Reflection Fill Method		
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
		
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) { _CompanyCode = GetString(dr, "CompanyCode"); }
			if (!dr.IsDBNull(dr.GetOrdinal("CreationDate"))) { _CreationDate = GetDateTime(dr, "CreationDate"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Data"))) { _Data = GetString(dr, "Data"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Description"))) { _Description = GetString(dr, "Description"); }
			if (!dr.IsDBNull(dr.GetOrdinal("ExternalFiles"))) { _ExternalFiles = GetString(dr, "ExternalFiles"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Markets"))) { _Markets = GetString(dr, "Markets"); }
			if (!dr.IsDBNull(dr.GetOrdinal("NIEClassName"))) { _NIEClassName = GetString(dr, "NIEClassName"); }
			if (!dr.IsDBNull(dr.GetOrdinal("NIEId"))) { _NIEId = GetInt64(dr, "NIEId"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Package"))) { _Package = GetString(dr, "Package"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Reference"))) { _Reference = GetString(dr, "Reference"); }
			if (!dr.IsDBNull(dr.GetOrdinal("ResponsibleUserCode"))) { _ResponsibleUserCode = GetString(dr, "ResponsibleUserCode"); }
			if (!dr.IsDBNull(dr.GetOrdinal("ResponsibleUserName"))) { _ResponsibleUserName = GetString(dr, "ResponsibleUserName"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Scope"))) { _Scope = GetString(dr, "Scope"); }
			if (!dr.IsDBNull(dr.GetOrdinal("State"))) { _State = GetString(dr, "State"); }
			if (!dr.IsDBNull(dr.GetOrdinal("SystemId"))) { _SystemId = GetString(dr, "SystemId"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Type"))) { _Type = GetString(dr, "Type"); }
			if (!dr.IsDBNull(dr.GetOrdinal("UniqueId"))) { _UniqueId = GetString(dr, "UniqueId"); }
		}		
		#endregion
		
		#region Code Gen Properties
        /// <summary>
        /// Specify if indexing should be made for this entity
        /// </summary>
        public static bool IsIndexable
        {
            get 
			{ 
				return false; 
			}
        }
		#endregion
		
		#region Validation
        /// <summary>
        /// Validates the entity data; no rules are defined for this entity.
        /// </summary>
		public virtual void Validate()
        {			
		}
		#endregion

        #region Team Attributes

        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        #endregion
    }
}
