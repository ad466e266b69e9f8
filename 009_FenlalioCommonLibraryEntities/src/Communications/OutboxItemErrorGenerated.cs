using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -272266891, XmlElementName = OutboxItemErrorGenerated.CLASS_NAME)]
	public abstract class OutboxItemErrorGenerated : BaseEntity
	{
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.OutboxItemError";
        public const string ENTITY_NAME = "OutboxItemError";


        #region Static Methods

        #endregion
        #region Members

		static OutboxItemErrorRepository repository;

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		private ItemErrorStateEnum _State;
		private DateTime _Timestamp;
		private Int64 _IdOutboxItem;
		private string _ContentClassName;
		private ItemPriorityEnum _Priority;
		        
        private static string dataBaseName =
            System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

		#region LightBusinessLogic (quick changes)

		public virtual ItemErrorStateEnum State
		{
			get { return _State; }
			set
			{
				if (!CompareProperty(this._State, value))
				{
					AddPersistenceValue("State", this._State);
					this._State = value;
				}
			}
		}

		public virtual DateTime Timestamp
		{
			get { return _Timestamp; }
			set
			{
				if (!CompareProperty(this._Timestamp, value))
				{
					AddPersistenceValue("Timestamp", this._Timestamp);
					this._Timestamp = value;
				}
			}
		}

		public virtual Int64 IdOutboxItem
		{
			get { return _IdOutboxItem; }
			set
			{
				if (!CompareProperty(this._IdOutboxItem, value))
				{
					AddPersistenceValue("IdOutboxItem", this._IdOutboxItem);
					this._IdOutboxItem = value;
				}
			}
		}

		public virtual string ContentClassName
		{
			get { return _ContentClassName; }
			set
			{
				if (!CompareProperty(this._ContentClassName, value))
				{
					AddPersistenceValue("ContentClassName", this._ContentClassName);
					this._ContentClassName = value;
				}
			}
		}

		public virtual ItemPriorityEnum Priority
		{
			get { return _Priority; }
			set
			{
				if (!CompareProperty(this._Priority, value))
				{
					AddPersistenceValue("Priority", this._Priority);
					this._Priority = value;
				}
			}
		}
		#endregion
		#region BusinessLogic
		#region General
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}

		public static OutboxItemErrorRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(OutboxItemError))
					{
						if (repository == null)
						{
							OutboxItemErrorRepository newRepository = new OutboxItemErrorRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}

		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				OutboxItemError.Repository.Save((OutboxItemError)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				OutboxItemError.Repository.Delete((OutboxItemError)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual OutboxItemError Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		public virtual OutboxItemError Clone(EntityCloneConfiguration configuration)
		{
			OutboxItemError clone = new OutboxItemError();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			clone.ContentClassName = ContentClassName;

			clone.Id = Id;

			clone.IdOutboxItem = IdOutboxItem;

			clone.Priority = Priority;

			clone.State = State;

			clone.Timestamp = Timestamp;

			clone.VersionNumber = VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}
			return clone;
		}

		#region Xml
		public override int GetSerializationTypeCode()
		{
			return -272266891;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
#endregion //Xml

#region Binary
#endregion //Binary
#endregion //General
#region Serialization

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (ContentClassName != null)
			{
				bw.Write((short)2);
				bw.Write(ContentClassName);
			}
			bw.Write((short)11);
			bw.Write(IdOutboxItem);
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
			for (short fieldToken = br.ReadInt16(); (fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN) && (fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN); fieldToken = br.ReadInt16())
			{
				switch (fieldToken)
				{
					case 0:
						base.DeserializeFieldsFromBinary(br);
						break;

					case 2:
						ContentClassName = br.ReadString();
						break;
					case 11:
						IdOutboxItem = br.ReadInt64();
						break;
					case 13:
						Priority = (Communications.ItemPriorityEnum)br.ReadInt32();
						break;
					case 14:
						State = (Communications.ItemErrorStateEnum)br.ReadInt32();
						break;
					case 15:
						Timestamp = new DateTime(br.ReadInt64());
						break;
					default:
						break;
				}
			}
		}
#endregion // Serialization

#region XmlSerialization

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
					writer.WriteAttributeString(attributeName, ContentClassName.ToString());
				return;
			}
            else if (string.Equals(fieldName, "IdOutboxItem"))
			{
				writer.WriteAttributeString(attributeName, this._IdOutboxItem.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteAttributeString(attributeName, Priority.ToString());
				return;
			}
            else if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff",System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
					writer.WriteAttributeString(attributeName, ContentClassName.ToString());
				return;
			}
            else if (string.Equals(fieldName, "IdOutboxItem"))
			{
				writer.WriteAttributeString(attributeName, this._IdOutboxItem.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteAttributeString(attributeName, Priority.ToString());
				return;
			}
            else if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
		}


		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
					writer.WriteElementString(elementName, ContentClassName.ToString());
				return;
			}
            else if (string.Equals(fieldName, "IdOutboxItem"))
			{
				writer.WriteElementString(elementName, IdOutboxItem.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteElementString(elementName, Priority.ToString());
				return;
			}
            else if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
					writer.WriteElementString(elementName, ContentClassName.ToString());
				return;
			}
            else if (string.Equals(fieldName, "IdOutboxItem"))
			{
				writer.WriteElementString(elementName, IdOutboxItem.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Priority"))
			{
				writer.WriteElementString(elementName, Priority.ToString());
				return;
			}
            else if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString());
				return;
			}
            else if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ContentClassName"))
			{
				reader.Read();
				ContentClassName = reader.Value;
				reader.Read();
				return;
			}
            else if (string.Equals(fieldName, "IdOutboxItem"))
			{
				reader.Read();
				IdOutboxItem = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
            else if (string.Equals(fieldName, "Priority"))
			{
				reader.Read();
				Priority = (ItemPriorityEnum)Enum.Parse(typeof(ItemPriorityEnum), reader.Value);
				reader.Read();
				return;
			}
            else if (string.Equals(fieldName, "State"))
			{
				reader.Read();
				State = (ItemErrorStateEnum)Enum.Parse(typeof(ItemErrorStateEnum), reader.Value);
				reader.Read();
				return;
			}
            else if (string.Equals(fieldName, "Timestamp"))
			{
				reader.Read();
				Timestamp = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
		}
#endregion XmlSerialization
#region Reflection

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ContentClassName"))
			{
				_ContentClassName = fieldValue;
				return;
			}
			else if (string.Equals(fieldName, "IdOutboxItem"))
			{
				_IdOutboxItem = Convert.ToInt64(fieldValue);
				return;
			}
			else if (string.Equals(fieldName, "Priority"))
			{
				_Priority = (ItemPriorityEnum) Enum.Parse(typeof(ItemPriorityEnum), fieldValue);
				return;
			}
			else if (string.Equals(fieldName, "State"))
			{
				_State = (ItemErrorStateEnum) Enum.Parse(typeof(ItemErrorStateEnum), fieldValue);
				return;
			}
			else if (string.Equals(fieldName, "Timestamp"))
			{
				_Timestamp = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationInfo = new List<AggregationPropertyInformation>();
			return aggregationInfo;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}
#endregion Reflection
#region Xml Serialization

		#region Xml

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var defaultConfig = new XmlSerializationConfig();
						var defaultAttributeConfig = new AttributeXmlSerializationConfig();
						var defaultElemConfig = new ElementXmlSerializationConfig();
						defaultConfig.AddFieldSerialization("Id", defaultAttributeConfig);
						defaultConfig.AddFieldSerialization("VersionNumber", defaultAttributeConfig);
						defaultConfig.AddFieldSerialization("ContentClassName", defaultAttributeConfig);
						defaultConfig.AddFieldSerialization("IdOutboxItem", defaultAttributeConfig);
						defaultConfig.AddFieldSerialization("Priority", defaultAttributeConfig);
						defaultConfig.AddFieldSerialization("State", defaultAttributeConfig);
						defaultConfig.AddFieldSerialization("Timestamp", defaultAttributeConfig);
						_defaultXmlConfig = defaultConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion Xml
		#endregion Xml
		#region Comparison

		public override bool Equals(object other)
		{
			if (other is OutboxItemError)
				return Equals((OutboxItemError)other, (BaseEntityComparisonOptionsCollection)null);
			return false;
		}


		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(OutboxItemError other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(OutboxItemError other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEqual = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAll = compareOptions == null || compareOptions.CompareAllValues;
					if (isEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("ContentClassName"))
						{
							if (other.ContentClassName == null && ContentClassName == null)
							{
								isEqual = true;
							}
							else if (ContentClassName != null && other.ContentClassName != null)
							{
								isEqual = ContentClassName.Equals(other.ContentClassName);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					if (isEqual)
					{
						if (compareAll)
						{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
							{
								isEqual = Id.Equals(other.Id);
							}
						}
					}
					if (isEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("IdOutboxItem"))
						{
							isEqual = this.IdOutboxItem.Equals(other.IdOutboxItem);
						}
					}
					if (isEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Priority"))
						{
							isEqual = this.Priority.Equals(other.Priority);
						}
					}
					if (isEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("State"))
						{
							isEqual = this.State.Equals(other.State);
						}
					}
					if (isEqual)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Timestamp"))
						{
							isEqual = this.Timestamp.Equals(other.Timestamp);
						}
					}
				}
				else
				{
					isEqual = false;
				}
			}
			return isEqual;
		}
		#endregion

		#region Persistency

		public override Repository GetRepository()
		{
			return OutboxItemError.Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			OutboxItemError other = (OutboxItemError)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string item in this.DirtyProperties)
				{
					switch (item)
					{
						case "ContentClassName":
							if (!object.Equals((string)GetPersistenceValue("ContentClassName"), (string)other.ContentClassName))
							{
								return false;
							}
							break;
						case "IdOutboxItem":
							if (!((long)GetPersistenceValue("IdOutboxItem")).Equals((long)other.IdOutboxItem))
							{
								return false;
							}
							break;
						case "Priority":
							if (!((Fenlalio.CommonLibrary.Entities.Communications.ItemPriorityEnum)GetPersistenceValue("Priority")).Equals((Fenlalio.CommonLibrary.Entities.Communications.ItemPriorityEnum)other.Priority))
							{
								return false;
							}
							break;
						case "State":
							if (!((Fenlalio.CommonLibrary.Entities.Communications.ItemErrorStateEnum)GetPersistenceValue("State")).Equals((Fenlalio.CommonLibrary.Entities.Communications.ItemErrorStateEnum)other.State))
							{
								return false;
							}
							break;
						case "Timestamp":
							if (!((System.DateTime)GetPersistenceValue("Timestamp")).Equals((System.DateTime)other.Timestamp))
							{
								return false;
							}
							break;
						default:
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			OutboxItemError other = (OutboxItemError)entity;
			if (!IsDirtyProperty("ContentClassName")) this.ContentClassName = other.ContentClassName;
			if (!IsDirtyProperty("IdOutboxItem")) this.IdOutboxItem = other.IdOutboxItem;
			if (!IsDirtyProperty("Priority")) this.Priority = other.Priority;
			if (!IsDirtyProperty("State")) this.State = other.State;
			if (!IsDirtyProperty("Timestamp")) this.Timestamp = other.Timestamp;
			this.VersionNumber = other.VersionNumber;
		}

		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		#endregion

		#region FillObject

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);


            if (!dr.IsDBNull(dr.GetOrdinal("ContentClassName")))
            {
                this._ContentClassName = BaseEntity.GetString(dr, "ContentClassName");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IdOutboxItem")))
            {
                this._IdOutboxItem = BaseEntity.GetInt64(dr, "IdOutboxItem");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Priority")))
            {
                this._Priority = (ItemPriorityEnum) BaseEntity.GetInt32(dr, "Priority");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("State")))
            {
                this._State = (ItemErrorStateEnum) BaseEntity.GetInt32(dr, "State");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Timestamp")))
            {
                this._Timestamp = BaseEntity.GetDateTime(dr, "Timestamp");
            }
		}

		#endregion

		public virtual void Validate()
		{
		}
		#endregion
	}
}
