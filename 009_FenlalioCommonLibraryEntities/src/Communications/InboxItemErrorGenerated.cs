using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Configuration;
using System.Globalization;



namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// 	Class, which represents Entity/Table InboxItemError 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -571699918, XmlElementName = CLASS_NAME)]	
	public abstract class InboxItemErrorGenerated : BaseEntity
	{
		#region Fields

			private ItemErrorStateEnum _State;
			private DateTime _Timestamp;
			private Int64 _IdInboxItem;
			private String _ContentClassName;
			private ItemPriorityEnum _Priority;
		#endregion

		#region Constant Members
		public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.InboxItemError";
		public new const string ENTITY_NAME = "InboxItemError";

		#endregion
		
		#region Private fields
		/// <summary>Backing private field for the static Singleton property <see cref="Repository" /></summary>
		private static InboxItemErrorRepository repository;
		#endregion

		#region Static private members
		/// <summary>Locking object used to synchronize multi-threaded initialization of XmlConfiguration object</summary>
		private static object _xmlConfigLockObj = new object();
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion

		#region Public Properties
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
		#region State

		public virtual ItemErrorStateEnum State
		{
			get
			{
				return _State;
			}
			set
			{
				if (!this.CompareProperty(_State, value))
				{
                    this.AddPersistenceValue("State", _State);
					_State = value; 
				}
			}
		}

		#endregion

		#region Timestamp

		public virtual DateTime Timestamp
		{
			get
			{
				return _Timestamp;
			}
			set
			{
				if (!this.CompareProperty(_Timestamp, value))
				{
                    this.AddPersistenceValue("Timestamp", _Timestamp);
					_Timestamp = value; 
				}
			}
		}

		#endregion

		#region IdInboxItem

		public virtual Int64 IdInboxItem
		{
			get
			{
				return _IdInboxItem;
			}
			set
			{
				if (!this.CompareProperty(_IdInboxItem, value))
				{
                    this.AddPersistenceValue("IdInboxItem", _IdInboxItem);
					_IdInboxItem = value; 
				}
			}
		}

		#endregion

		
		#region ContentClassName

		/// <summary>
		/// 	Имя класса, через который сериализуется объект
		///</summary>
		public virtual String ContentClassName
		{
			get
			{
				return _ContentClassName;
			}
			set
			{
				if (!this.CompareProperty(_ContentClassName, value))
				{
                    this.AddPersistenceValue("ContentClassName", _ContentClassName);
					_ContentClassName = value; 
				}
			}
		}

		#endregion

		#region Priority

		public virtual ItemPriorityEnum Priority
		{
			get
			{
				return _Priority;
			}
			set
			{
				if (!this.CompareProperty(_Priority, value))
				{
                    this.AddPersistenceValue("Priority", _Priority);
					_Priority = value; 
				}
			}
		}

		#endregion
		
		#region Unique BaseEntity identification override
		/// <summary>
		/// Returns a code that identifies the entity in an unique way (as opposed to the identification via the Id property). The return value of this property must be unique among the entities of this type only.
		///</summary>	
		public override String GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}
		#endregion
		#endregion

		#region Repositories
		public static InboxItemErrorRepository Repository
		{
            get
            {
                if (repository == null)
                {
                    lock (typeof(InboxItemError))
                    {
                        if (repository == null)
                        {
                            InboxItemErrorRepository newRepository = new InboxItemErrorRepository(dataBaseName);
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

		#region Persistence
		public override void Persist()
		{
			using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				InboxItemErrorGenerated.Repository.Save((InboxItemError)this);
				this.OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				InboxItemErrorGenerated.Repository.Delete((InboxItemError)this);
				this.OnAfterPersist();
				ts.Complete();
			}
		}
		#endregion

		#region Clone

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual InboxItemError Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		public virtual InboxItemError Clone(EntityCloneConfiguration configuration)
		{

			var clonedEntity = new InboxItemError();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			clonedEntity.ContentClassName = this.ContentClassName;
			clonedEntity.Id = this.Id;
			clonedEntity.IdInboxItem = this.IdInboxItem;
			clonedEntity.Priority = this.Priority;
			clonedEntity.State = this.State;
			clonedEntity.Timestamp = this.Timestamp;
			clonedEntity.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				clonedEntity.MarkNew();
				clonedEntity.Id = GenerateRandomId();
			}

			return clonedEntity;
		}
		#endregion

		#region Serialization

		public override int GetSerializationTypeCode()
		{
			return -571699918;
		}
	
		public override string GetXmlSerializationElementName()
		{
			return InboxItemErrorGenerated.CLASS_NAME;
		}
			
		protected override void SerializeFields(BinaryWriter bw)
		{
			if( ContentClassName != null )
			{
				bw.Write((short)2);
				bw.Write(ContentClassName);
			}
			bw.Write((short)11);
			bw.Write(IdInboxItem);
			bw.Write((short)13);
			bw.Write(Priority.GetHashCode());
			bw.Write((short)14);
			bw.Write(State.GetHashCode());
			bw.Write((short)15);
			bw.Write(Timestamp.Ticks);

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short token = br.ReadInt16();
			while (token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (token)
				{
                    case 0:
                        {
                            base.DeserializeFieldsFromBinary(br);
                            break;
                        }
					case 2:
						{
							ContentClassName = br.ReadString();
							break;
						}
					case 11:
						{
							IdInboxItem = br.ReadInt64();
							break;
						}
					case 13:
						{
							Priority = (ItemPriorityEnum)br.ReadInt32();
							break;
						}
					case 14:
						{
							State = (ItemErrorStateEnum)br.ReadInt32();
							break;
						}
					case 15:
						{
							Timestamp = new DateTime(br.ReadInt64());
							break;
						}
				}
				token = br.ReadInt16();
			}
		}

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
		  if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
			{
				writer.WriteAttributeString(attributeName, ContentClassName.ToString());
			}
			else if (string.Equals(fieldName, "IdInboxItem"))
			{
				writer.WriteAttributeString(attributeName, _IdInboxItem.ToString());
			}
			else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteAttributeString(attributeName, Priority.ToString());
			}
			else if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString());
			}
			else if (string.Equals(fieldName, "Timestamp")) 
			{
				writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
        		if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
			{
				writer.WriteAttributeString(attributeName, ContentClassName.ToString());
			}
			else if (string.Equals(fieldName, "IdInboxItem"))
			{
				writer.WriteAttributeString(attributeName, _IdInboxItem.ToString());
			}
			else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteAttributeString(attributeName, Priority.ToString());
			}
			else if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString());
			}
			else if (string.Equals(fieldName, "Timestamp")) 
			{
				writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
			{
				writer.WriteElementString(elementName, ContentClassName.ToString());
			}
			else if (string.Equals(fieldName, "IdInboxItem"))
			{
				writer.WriteElementString(elementName, IdInboxItem.ToString());
			}
			else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteElementString(elementName, Priority.ToString());
			}
			else if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString());
			}
			else if (string.Equals(fieldName, "Timestamp")) 
			{
				writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
			{
				writer.WriteElementString(elementName, ContentClassName.ToString());
			}
			else if (string.Equals(fieldName, "IdInboxItem"))
			{
				writer.WriteElementString(elementName, IdInboxItem.ToString());
			}
			else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteElementString(elementName, Priority.ToString());
			}
			else if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString());
			}
			else if (string.Equals(fieldName, "Timestamp")) 
			{
				writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
			}
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {

			if (string.Equals(fieldName, "ContentClassName"))
			{
				reader.Read();
				ContentClassName = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "IdInboxItem"))
			{
				reader.Read();
				IdInboxItem = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "Priority"))
			{
				reader.Read();
				Priority = ((ItemPriorityEnum)Enum.Parse(typeof(ItemPriorityEnum), reader.Value));
				reader.Read();
			}
			else if (string.Equals(fieldName, "State"))
			{
				reader.Read();
				State = ((ItemErrorStateEnum)Enum.Parse(typeof(ItemErrorStateEnum), reader.Value));
				reader.Read();
			}
			else if (string.Equals(fieldName, "Timestamp")) 
			{
				reader.Read();
				Timestamp = DateTime.SpecifyKind( Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc );
				reader.Read();
			}
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
		  if (string.Equals(fieldName, "ContentClassName"))
			{
				_ContentClassName = fieldValue;
			}
			else if (string.Equals(fieldName, "IdInboxItem"))
			{
				_IdInboxItem = Convert.ToInt64(fieldValue);
			}
			else if (string.Equals(fieldName, "Priority"))
			{
				_Priority = ((ItemPriorityEnum)Enum.Parse(typeof(ItemPriorityEnum), fieldValue));

			}
			else if (string.Equals(fieldName, "State"))
			{
				_State = ((ItemErrorStateEnum)Enum.Parse(typeof(ItemErrorStateEnum), fieldValue));

			}
			else if (string.Equals(fieldName, "Timestamp")) 
			{
				_Timestamp = DateTime.SpecifyKind( Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc );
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

        public override void MarkCompositionsNew(bool deep)
        {
        }

        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig configuration = new XmlSerializationConfig();
                        var attrSerializationConfig = new AttributeXmlSerializationConfig();
                        var elementSerializationConfig = new ElementXmlSerializationConfig();

						configuration.AddFieldSerialization("Id", attrSerializationConfig);
						configuration.AddFieldSerialization("VersionNumber", attrSerializationConfig);
						configuration.AddFieldSerialization("ContentClassName", attrSerializationConfig);
						configuration.AddFieldSerialization("IdInboxItem", attrSerializationConfig);
						configuration.AddFieldSerialization("Priority", attrSerializationConfig);
						configuration.AddFieldSerialization("State", attrSerializationConfig);
						configuration.AddFieldSerialization("Timestamp", attrSerializationConfig);

                        _defaultXmlConfig = configuration;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion

      	#region Is Equal
		
		/// <summary>
		/// 	Определяет равенство объектов Equals, базируясь на методе Equlas по полям
		///	</summary>
		public override bool Equals(object other)
		{
			return other is InboxItemError && this.Equals(other as InboxItemError, null);
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public bool Equals(InboxItemError other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

        public bool Equals(InboxItemError other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

            if (compareHandler == null || compareHandler(this, other)) //if compare handler is null or returns true go ahead and compare this objects
            {
                if (other != null)
                {

                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;

                    if ((compareOptions == null || compareOptions.ShouldCompare("ContentClassName")))
                    {
                        if (other.ContentClassName == null && this.ContentClassName == null)
                        result = true;
                        else if (this.ContentClassName != null && other.ContentClassName != null)
                            result = this.ContentClassName.Equals(other.ContentClassName);
                        else
                            result = false;
                        }

                    if (result && compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                            result = Id.Equals(other.Id);

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("IdInboxItem")))
                            result = this.IdInboxItem.Equals(other.IdInboxItem);

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("Priority")))
                            result = this.Priority.Equals(other.Priority);

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("State")))
                            result = this.State.Equals(other.State);

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("Timestamp")))
                            result = this.Timestamp.Equals(other.Timestamp);
                }
                else
                {
					result = false;
                }
			}
			return result;
		}

		#endregion

		#region OverridenMethods
		public override Repository GetRepository()
		{
			return Repository;
		}


		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			InboxItemError newEntity = (InboxItemError)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count() > 0)
			{
				foreach (var field in this.DirtyProperties)
				{
					
				switch (field)
				{
					case "ContentClassName":
						{
							if (!object.Equals(this.GetPersistenceValue("ContentClassName"), newEntity.ContentClassName))
							{
								return false;
							}
							break;
						}
					case "IdInboxItem":
						{
							if (!object.Equals(this.GetPersistenceValue("IdInboxItem"), newEntity.IdInboxItem))
							{
								return false;
							}
							break;
						}
					case "Priority":
						{
							if (!object.Equals(this.GetPersistenceValue("Priority"), newEntity.Priority))
							{
								return false;
							}
							break;
						}
					case "State":
						{
							if (!object.Equals(this.GetPersistenceValue("State"), newEntity.State))
							{
								return false;
							}
							break;
						}
					case "Timestamp":
						{
							if (!object.Equals(this.GetPersistenceValue("Timestamp"), newEntity.Timestamp))
							{
								return false;
							}
							break;
						}
				}} 
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			InboxItemError newEntity = (InboxItemError)entity;
			if (!IsDirtyProperty("ContentClassName")) this.ContentClassName = newEntity.ContentClassName;
			if (!IsDirtyProperty("IdInboxItem")) this.IdInboxItem = newEntity.IdInboxItem;
			if (!IsDirtyProperty("Priority")) this.Priority = newEntity.Priority;
			if (!IsDirtyProperty("State")) this.State = newEntity.State;
			if (!IsDirtyProperty("Timestamp")) this.Timestamp = newEntity.Timestamp;
			this.VersionNumber = newEntity.VersionNumber;
		}

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }


		#endregion

		
		// Summary:
		//     Fills entity´s properties with data read from the specified IDataReader.
		
		//
		// Parameters:
		//   dr:
		//     The IDataReader that will provide data to fill the instance´s properties.
		
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("ContentClassName"))) 
			{
            	_ContentClassName = InboxItemErrorGenerated.GetString(dr, "ContentClassName");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("IdInboxItem"))) 
			{
            	_IdInboxItem = InboxItemErrorGenerated.GetInt64(dr, "IdInboxItem");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Priority"))) 
			{
            	_Priority = (ItemPriorityEnum)InboxItemErrorGenerated.GetInt32(dr, "Priority");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("State"))) 
			{
            	_State = (ItemErrorStateEnum)InboxItemErrorGenerated.GetInt32(dr, "State");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Timestamp"))) 
			{
            	_Timestamp = InboxItemErrorGenerated.GetDateTime(dr, "Timestamp");
			}
		}
		
        public static bool IsIndexable { get { return false; } }

        public virtual void Validate()
        {
        }

        #region Protected Constructor
        protected InboxItemErrorGenerated()
		{} 
		#endregion
	}
}
