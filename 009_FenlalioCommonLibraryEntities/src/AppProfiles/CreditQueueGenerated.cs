using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using System.Data;
using System.Configuration;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// <p>Base class which implements the necessary <see cref="BaseEntity"/> requirements for an </p> <p><see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue">CreditQueue</see> object.</p>
	/// </summary>
	[System.Serializable]
	[BaseEntityMetaDataAttribute(TypeCode = 1669158811, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CreditQueueGenerated : BaseEntity
	{
		#region Constants
		public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue";
		public const string ENTITY_NAME = "CreditQueue";
		#endregion
		#region Private Fields
		private string _Name;
		private string _QueueSentenceCode;
		private CreditQueueStateEnum _State;
		private CreditQueueTypeEnum _Type;
		private int? _UnitCost;
		private static CreditQueueRepository repository = null;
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
					this.AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
		public virtual string QueueSentenceCode
		{
			get
			{
				return _QueueSentenceCode;
			}
			set
			{
				if (!this.CompareProperty(_QueueSentenceCode, value))
				{
					this.AddPersistenceValue("QueueSentenceCode", _QueueSentenceCode);
					_QueueSentenceCode = value;
				}
			}
		}
		public virtual CreditQueueStateEnum State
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
		public virtual CreditQueueTypeEnum Type
		{
			get
			{
				return _Type;
			}
			set
			{
				if (!this.CompareProperty(_Type, value))
				{
					this.AddPersistenceValue("Type", _Type);
					_Type = value;
				}
			}
		}
		public virtual int? UnitCost
		{
			get
			{
				return _UnitCost;
			}
			set
			{
				if (!this.CompareProperty(_UnitCost, value))
				{
					this.AddPersistenceValue("UnitCost", _UnitCost);
					_UnitCost = value;
				}
			}
		}
		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}
		public static CreditQueueRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(CreditQueue))
					{
						if (repository == null)
						{
							CreditQueueRepository newRepository = new CreditQueueRepository(dataBaseName);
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
		#region Public Methods
	/// <summary>
	/// Saves the object in the database
	/// </summary>
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((CreditQueue)this);
				this.OnAfterPersist();
				ts.Complete();
			}
		}
	/// <summary>
	/// Deletes the object from database
	/// </summary>
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((CreditQueue)this);
				this.OnAfterPersist();
				ts.Complete();
			}
		}
	/// <summary>
	/// Clones this object with default configuration
	/// </summary>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		public virtual CreditQueue Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}
		public virtual CreditQueue Clone(EntityCloneConfiguration configuration)
		{
			CreditQueue aObject = new CreditQueue();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			aObject.Id = this.Id;
			aObject.Name = this.Name;
			aObject.QueueSentenceCode = this.QueueSentenceCode;
			aObject.State = this.State;
			aObject.Type = this.Type;
			aObject.UnitCost = this.UnitCost;
			aObject.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				aObject.MarkNew();
				aObject.Id = BaseEntity.GenerateRandomId();
			}
			return aObject;
		}
		public override int GetSerializationTypeCode()
		{
			return 1669158811;
		}
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		protected override void SerializeFields(BinaryWriter bw)
		{
			if (Name != null)
			{
				bw.Write((Int16)10);
				bw.Write(this.Name);
			}
			if (QueueSentenceCode != null)
			{
				bw.Write((Int16)12);
				bw.Write(this.QueueSentenceCode);
			}
			bw.Write((Int16)13);
			bw.Write(this.State.GetHashCode());
			bw.Write((Int16)14);
			bw.Write(this.Type.GetHashCode());
			if (UnitCost.HasValue)
			{
				bw.Write((Int16)15);
				bw.Write(this.UnitCost.Value);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(Int16 fieldToken = br.ReadInt16(); fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
			{
			if (fieldToken == 0)
			{
			// Deserialize fields from base class
			base.DeserializeFieldsFromBinary(br);
			}
			else if (fieldToken == 10)
			{
				Name = br.ReadString();
			}
			else if (fieldToken == 12)
			{
				QueueSentenceCode = br.ReadString();
			}
			else if (fieldToken == 13)
			{
				State = (CreditQueueStateEnum) br.ReadInt32();
			}
			else if (fieldToken == 14)
			{
				Type = (CreditQueueTypeEnum) br.ReadInt32();
			}
			else if (fieldToken == 15)
			{
				UnitCost = br.ReadInt32();
			}
			}
		}
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "QueueSentenceCode"))
			{
				if (this.QueueSentenceCode != null)
				{
					writer.WriteAttributeString(attributeName, this.QueueSentenceCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, this.State.ToString());
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				writer.WriteAttributeString(attributeName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "UnitCost"))
			{
				if (this.UnitCost != null)
				{
					writer.WriteAttributeString(attributeName, this._UnitCost.Value.ToString());
				}
				return;
			}
		}
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "QueueSentenceCode"))
			{
				if (this.QueueSentenceCode != null)
				{
					writer.WriteAttributeString(attributeName, this.QueueSentenceCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, this.State.ToString());
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				writer.WriteAttributeString(attributeName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "UnitCost"))
			{
				if (this.UnitCost != null)
				{
					writer.WriteAttributeString(attributeName, this._UnitCost.Value.ToString());
				}
				return;
			}
		}
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "QueueSentenceCode"))
			{
				if (this.QueueSentenceCode != null)
				{
					writer.WriteElementString(elementName, this.QueueSentenceCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, this.State.ToString());
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				writer.WriteElementString(elementName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "UnitCost"))
			{
				if (this.UnitCost != null)
				{
					writer.WriteElementString(elementName, this.UnitCost.Value.ToString());
				}
				return;
			}
		}
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "QueueSentenceCode"))
			{
				if (this.QueueSentenceCode != null)
				{
					writer.WriteElementString(elementName, this.QueueSentenceCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, this.State.ToString());
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				writer.WriteElementString(elementName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "UnitCost"))
			{
				if (this.UnitCost != null)
				{
					writer.WriteElementString(elementName, this.UnitCost.Value.ToString());
				}
				return;
			}
		}
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "QueueSentenceCode"))
			{
				reader.Read();
				this.QueueSentenceCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "State"))
			{
				reader.Read();
				this.State = (CreditQueueStateEnum)Enum.Parse(typeof(CreditQueueStateEnum),reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				reader.Read();
				this.Type = (CreditQueueTypeEnum)Enum.Parse(typeof(CreditQueueTypeEnum),reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "UnitCost"))
			{
				reader.Read();
				this.UnitCost = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
		}
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "QueueSentenceCode"))
			{
				_QueueSentenceCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "State"))
			{
				_State = (CreditQueueStateEnum)Enum.Parse(typeof(CreditQueueStateEnum),fieldValue);
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				_Type = (CreditQueueTypeEnum)Enum.Parse(typeof(CreditQueueTypeEnum),fieldValue);
				return;
			}
			if (string.Equals(fieldName, "UnitCost"))
			{
				_UnitCost = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}
		}
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
			return list;
		}
		public override void MarkCompositionsNew(bool deep)
		{
		}
		static object _xmlConfigLockObj = new Object();
		static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null) // Double check locking 
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attribHolder = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemHolder = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attribHolder);
						config.AddFieldSerialization("VersionNumber", attribHolder);
						config.AddFieldSerialization("Name", attribHolder);
						config.AddFieldSerialization("QueueSentenceCode", attribHolder);
						config.AddFieldSerialization("State", attribHolder);
						config.AddFieldSerialization("Type", attribHolder);
						config.AddFieldSerialization("UnitCost", attribHolder);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		public override bool Equals(object other)
		{
			return other is CreditQueue && Equals((CreditQueue)other, (BaseEntityComparisonOptionsCollection)null);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public bool Equals(CreditQueue other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		public bool Equals(CreditQueue other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEqual = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions curEntityComparisonOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
					bool compareAllValues = curEntityComparisonOptions == null || (curEntityComparisonOptions.CompareAllValues == true);
					if (isEqual == true)
					{
						if (compareAllValues == true)
						{
							if (curEntityComparisonOptions == null || curEntityComparisonOptions.ShouldCompare("Id"))
							{
								isEqual = Id.Equals(other.Id);
							}
						}
					}
					if (isEqual == true)
					{
						if (curEntityComparisonOptions == null || curEntityComparisonOptions.ShouldCompare("Name"))
						{
							if (other.Name == null && this.Name == null)
							{
								isEqual = true;
							}
							else if (Name != null && other.Name != null)
							{
								isEqual = Name.Equals(other.Name);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					if (isEqual == true)
					{
						if (curEntityComparisonOptions == null || curEntityComparisonOptions.ShouldCompare("QueueSentenceCode"))
						{
							if (other.QueueSentenceCode == null && this.QueueSentenceCode == null)
							{
								isEqual = true;
							}
							else if (QueueSentenceCode != null && other.QueueSentenceCode != null)
							{
								isEqual = QueueSentenceCode.Equals(other.QueueSentenceCode);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					if (isEqual == true)
					{
						if (curEntityComparisonOptions == null || curEntityComparisonOptions.ShouldCompare("State"))
						{
							isEqual = State.Equals(other.State);
						}
					}
					if (isEqual == true)
					{
						if (curEntityComparisonOptions == null || curEntityComparisonOptions.ShouldCompare("Type"))
						{
							isEqual = Type.Equals(other.Type);
						}
					}
					if (isEqual == true)
					{
						if (curEntityComparisonOptions == null || curEntityComparisonOptions.ShouldCompare("UnitCost"))
						{
							if (other.UnitCost == null && this.UnitCost == null)
							{
								isEqual = true;
							}
							else if (UnitCost != null && other.UnitCost != null)
							{
								isEqual = UnitCost.Equals(other.UnitCost);
							}
							else
							{
								isEqual = false;
							}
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
		public override Repository GetRepository()
		{
			return Repository;
		}
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			bool isPossible = true;
			CreditQueue persistedEntity = (CreditQueue)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (String key in this.DirtyProperties)
				{
					switch (key)
					{
						case "Name" :
							if (!object.Equals(this.GetPersistenceValue("Name"), persistedEntity.Name))
							{
								isPossible = false;
							}
							break;
						case "QueueSentenceCode" :
							if (!object.Equals(this.GetPersistenceValue("QueueSentenceCode"), persistedEntity.QueueSentenceCode))
							{
								isPossible = false;
							}
							break;
						case "State" :
							if (!object.Equals(this.GetPersistenceValue("State"), persistedEntity.State))
							{
								isPossible = false;
							}
							break;
						case "Type" :
							if (!object.Equals(this.GetPersistenceValue("Type"), persistedEntity.Type))
							{
								isPossible = false;
							}
							break;
						case "UnitCost" :
							if (!object.Equals(this.GetPersistenceValue("UnitCost"), persistedEntity.UnitCost))
							{
								isPossible = false;
							}
							break;
						default:
							break;
					}
				}
			}
			return isPossible;
		}
		public override void MergeVersions(BaseEntity entity)
		{
			CreditQueue persistedEntity = (CreditQueue)entity;
			if (!IsDirtyProperty("Name")) this.Name = persistedEntity.Name;
			if (!IsDirtyProperty("QueueSentenceCode")) this.QueueSentenceCode = persistedEntity.QueueSentenceCode;
			if (!IsDirtyProperty("State")) this.State = persistedEntity.State;
			if (!IsDirtyProperty("Type")) this.Type = persistedEntity.Type;
			if (!IsDirtyProperty("UnitCost")) this.UnitCost = persistedEntity.UnitCost;
			this.VersionNumber = persistedEntity.VersionNumber;
		}
		#endregion
		#region Protected Methods
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				_Name = GetString(dr, "Name");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("QueueSentenceCode")))
			{
				_QueueSentenceCode = GetString(dr, "QueueSentenceCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("State")))
			{
				_State = (CreditQueueStateEnum)GetInt32(dr, "State");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
			{
				_Type = (CreditQueueTypeEnum)GetInt32(dr, "Type");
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
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(this.Name);
			return builder.ToString().Trim();
		}
		#endregion
	/// <summary>
	/// This method is called every time that the application wants to Validate the object's fields.
	/// </summary>
		public virtual void Validate()
		{
		}
	}
	/// <summary>
	/// Object representation of a CreditQueue.
	/// </summary>
	[System.Serializable]
	public class CreditQueue : CreditQueueGenerated
	{
	}
}
