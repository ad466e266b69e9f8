using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;


namespace Fenlalio.CommonLibrary.Entities.Common
{
	[Serializable]
	[BaseEntityMetaData(TypeCode=1568285193, XmlElementName="Fenlalio.CommonLibrary.Entities.Common.CounterTypeMapping")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CounterTypeMappingGenerated : BaseEntity 
	{

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.CounterTypeMapping";
		public const string ENTITY_NAME = "CounterTypeMapping";
		
		public override string ClassName { get { return CLASS_NAME; } }
		public override string EntityName { get { return ENTITY_NAME; } }


		#region Constructors

		protected CounterTypeMappingGenerated() {}

		#endregion

		#region Private objects lock

		private static object _xmlConfigLockObj = new object();

		#endregion
		#region Static fields

		private static XmlSerializationConfig _defaultXmlConfig = null;

		#endregion

		#region Private fields

		#pragma warning disable 0169
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		private CounterTypeEnum _CounterType;

		private CounterObjectTypeEnum _CounterObjectType;

		private BaseStateEnum _ActivationState;

		#region Aggregations and Compositions

		#endregion


		private static CounterTypeMappingRepository repository;

		#endregion

		#region Public properties

		public virtual CounterTypeEnum CounterType
		{
			get		
			{
				return this._CounterType;
			}

			set
			{
				if (!CompareProperty(this._CounterType, value))
				{
					AddPersistenceValue("CounterType", this._CounterType);
					this._CounterType = value;
				}
			}
		}

		public virtual CounterObjectTypeEnum CounterObjectType
		{
			get		
			{
				return this._CounterObjectType;
			}

			set
			{
				if (!CompareProperty(this._CounterObjectType, value))
				{
					AddPersistenceValue("CounterObjectType", this._CounterObjectType);
					this._CounterObjectType = value;
				}
			}
		}

		public virtual BaseStateEnum ActivationState
		{
			get		
			{
				return this._ActivationState;
			}

			set
			{
				if (!CompareProperty(this._ActivationState, value))
				{
					AddPersistenceValue("ActivationState", this._ActivationState);
					this._ActivationState = value;
				}
			}
		}

		
		public override String GetEntityUniqueCode { get { return Id.ToString(); } }

		/// <summary>
		/// Repository for CounterTypeMapping entities
		/// </summary>
		public static CounterTypeMappingRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof (CounterTypeMapping))
					{
						if (repository == null)
						{
							var newRepository = new CounterTypeMappingRepository(dataBaseName);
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

		#region Object persistence


		/// <summary>
		/// Saves the state of the entity to database.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((CounterTypeMapping)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes the currect entity from database.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CounterTypeMapping)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override object Clone()
		{
			var retVal = Clone(EntityCloneConfiguration.DefaultConfiguration);
			return retVal;
		}

		/// <summary>
		/// Creates clone of the current CounterTypeMapping entity.
		/// </summary>
		public virtual CounterTypeMapping Clone(bool markAsNew)
		{
			var retVal = Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew});
			return retVal;
		}

		/// <summary>
		/// Creates clone of the current CounterTypeMapping entity.
		/// </summary>
		public virtual CounterTypeMapping Clone(EntityCloneConfiguration configuration)
		{
			var retVal = new CounterTypeMapping();

			//prevent infinite loop
			if (configuration.CleanParents == true)
			{
				configuration.CleanParents = false;
			}

			retVal.ActivationState = ActivationState;
			retVal.CounterObjectType = CounterObjectType;
			retVal.CounterType = CounterType;
			retVal.Id = Id;
			retVal.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew == true)
			{
				retVal.MarkNew();
				retVal.Id = GenerateRandomId();
			}

			return retVal;
		}
		#endregion

		#region Serialization methods

		/// <summary>
		/// Gets a unique type code of the object used for binary serialization.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return 1568285193;
		}

		/// <summary>
		/// Gets a name of the XML node when object is serialized.
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Overrides the base SerializeFields, so we can also serialize new fields.
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)1);
			bw.Write((ActivationState).GetHashCode());

			bw.Write((Int16)3);
			bw.Write((CounterObjectType).GetHashCode());

			bw.Write((Int16)4);
			bw.Write((CounterType).GetHashCode());
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);		
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Overrides the base DeserializeFieldsFromBinary method so we can also deserialize new fields. 
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (Int16 fieldOrdinal = br.ReadInt16(); fieldOrdinal != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldOrdinal != END_OF_SERIALIZATION_STREAM_TOKEN; fieldOrdinal = br.ReadInt16())
			{
				if (fieldOrdinal == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}			
				else if (fieldOrdinal == 1)
				{
					ActivationState = (BaseStateEnum)br.ReadInt32();
				}
				else if (fieldOrdinal == 3)
				{
					CounterObjectType = (CounterObjectTypeEnum)br.ReadInt32();
				}
				else if (fieldOrdinal == 4)
				{
					CounterType = (CounterTypeEnum)br.ReadInt32();
				}
			}
		}

		/// <summary>
		/// Serializes the selected fields of the current object into an XmlWriter.
		/// </summary>
		protected override  void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState", StringComparison.Ordinal))
			{
				writer.WriteAttributeString(attributeName, ActivationState.ToString());
			}
			if (string.Equals(fieldName, "CounterObjectType", StringComparison.Ordinal))
			{
				writer.WriteAttributeString(attributeName, CounterObjectType.ToString());
			}
			if (string.Equals(fieldName, "CounterType", StringComparison.Ordinal))
			{
				writer.WriteAttributeString(attributeName, CounterType.ToString());
			}
		}

		/// <summary>
		/// Serializes the selected fields of the current object into an XmlWriter using extended config.
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState", StringComparison.Ordinal))
			{
				writer.WriteAttributeString(attributeName, ActivationState.ToString());
			}
			if (string.Equals(fieldName, "CounterObjectType", StringComparison.Ordinal))
			{
				writer.WriteAttributeString(attributeName, CounterObjectType.ToString());
			}
			if (string.Equals(fieldName, "CounterType", StringComparison.Ordinal))
			{
				writer.WriteAttributeString(attributeName, CounterType.ToString());
			}
		}

		/// <summary>
		/// Serializes the selected fields of the current object into an XmlWriter as XmlElement.
		/// </summary>
		protected override  void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState", StringComparison.Ordinal))
			{
				writer.WriteElementString(elementName, ActivationState.ToString());
			}
			if (string.Equals(fieldName, "CounterObjectType", StringComparison.Ordinal))
			{
				writer.WriteElementString(elementName, CounterObjectType.ToString());
			}
			if (string.Equals(fieldName, "CounterType", StringComparison.Ordinal))
			{
				writer.WriteElementString(elementName, CounterType.ToString());
			}
		}

		/// <summary>
		/// Serializes the selected fields of the current object into an XmlWriter as XmlElement using extended config.
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState", StringComparison.Ordinal))
			{
				writer.WriteElementString(elementName, ActivationState.ToString());
			}
			if (string.Equals(fieldName, "CounterObjectType", StringComparison.Ordinal))
			{
				writer.WriteElementString(elementName, CounterObjectType.ToString());
			}
			if (string.Equals(fieldName, "CounterType", StringComparison.Ordinal))
			{
				writer.WriteElementString(elementName, CounterType.ToString());
			}
		}


		/// <summary>
		/// Deserializes the current field from XML reader.
		/// </summary>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				reader.Read();
				this.ActivationState = (BaseStateEnum)Enum.Parse(typeof (BaseStateEnum), reader.Value);
				reader.Read();
			}
			if (string.Equals(fieldName, "CounterObjectType"))
			{
				reader.Read();
				this.CounterObjectType = (CounterObjectTypeEnum)Enum.Parse(typeof (CounterObjectTypeEnum), reader.Value);
				reader.Read();
			}
			if (string.Equals(fieldName, "CounterType"))
			{
				reader.Read();
				this.CounterType = (CounterTypeEnum)Enum.Parse(typeof (CounterTypeEnum), reader.Value);
				reader.Read();
			}
		}

		/// <summary>
		/// Hard sets the field of entity based on the string interpretation of field name and field value.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				this._ActivationState = (BaseStateEnum)Enum.Parse(typeof (BaseStateEnum), fieldValue);
			}
			if (string.Equals(fieldName, "CounterObjectType"))
			{
				this._CounterObjectType = (CounterObjectTypeEnum)Enum.Parse(typeof (CounterObjectTypeEnum), fieldValue);
			}
			if (string.Equals(fieldName, "CounterType"))
			{
				this._CounterType = (CounterTypeEnum)Enum.Parse(typeof (CounterTypeEnum), fieldValue);
			}
		}

		/// <summary>
		/// Hard set the aggregation of entity based on the string interpretation of field name and field value.
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets list of definitions about all aggregation (links to parent entities) for current entity.
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> propList = new List<AggregationPropertyInformation>();
			return propList;
		}

		/// <summary>
		/// Marks all compositions (links to child entities) as new. If parameter deep is true, all sublevel entities are also marked as new.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion

		/// <summary>
		/// Gets default serialization configuration of type 'Fenlalio.CommonLibrary.Entities.Common.CounterTypeMapping'
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{ 
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();

						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();

						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("ActivationState", attrConfig);
						config.AddFieldSerialization("CounterObjectType", attrConfig);
						config.AddFieldSerialization("CounterType", attrConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		/// <summary>
		/// Implements the identity equality on type specific.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CounterTypeMapping ? Equals((CounterTypeMapping)other, (BaseEntityComparisonOptionsCollection)null) : false;
		}

		/// <summary>
		/// Implements the GetHashCode as base.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Implements the equality usnig the selected properties to compare for current type.
		/// </summary>
		public bool Equals(CounterTypeMapping other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Implements the equality using the selected properties to compare for current type.
		/// </summary>
		public bool Equals(CounterTypeMapping other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool retVal = true;

			if (compareHandler == null || compareHandler(this, other))
			{

				if (other != null)
				{
					var optionsForType = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					var compareAllValues = optionsForType == null || optionsForType.CompareAllValues;

					if (retVal)
					{
						if (optionsForType == null || optionsForType.ShouldCompare("ActivationState"))
						{
							retVal = ActivationState.Equals(other.ActivationState);
						}
					}
					if (retVal)
					{
						if (optionsForType == null || optionsForType.ShouldCompare("CounterObjectType"))
						{
							retVal = CounterObjectType.Equals(other.CounterObjectType);
						}
					}
					if (retVal)
					{
						if (optionsForType == null || optionsForType.ShouldCompare("CounterType"))
						{
							retVal = CounterType.Equals(other.CounterType);
						}
					}
					if (retVal && compareAllValues)
					{
						if ( optionsForType == null || optionsForType.ShouldCompare("Id"))
						{
							retVal = Id.Equals(other.Id);
						}
					}
				}
				else
				{
					retVal = false;
				}
			}
			
			return retVal;
		}

		/// <summary>
		/// Gets the reference to the repository.
		/// </summary>
		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Determines if two entities are the same entity (i.e. have the same primary key) but are divergent versions and have been changed on 
		/// different properties within each version.
		///  If so, one entity can be merged into the other without collision.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			bool retVal = true;
	
			CounterTypeMapping other = (CounterTypeMapping) entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string dirtyProperty in DirtyProperties)
				{
					switch (dirtyProperty)
					{
						case "ActivationState":
							if (!object.Equals(GetPersistenceValue("ActivationState"), other.ActivationState))
							{
								return false;
							}
							break;
						case "CounterObjectType":
							if (!object.Equals(GetPersistenceValue("CounterObjectType"), other.CounterObjectType))
							{
								return false;
							}
							break;
						case "CounterType":
							if (!object.Equals(GetPersistenceValue("CounterType"), other.CounterType))
							{
								return false;
							}
							break;
					}
				}
				
			}
			return retVal;	
		}

		/// <summary>
		/// Merges the version data of a second entity into the this entity's version data. 
		/// The first entity is the current entity, the second enntiy is passed to the method.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
	
			CounterTypeMapping other = (CounterTypeMapping) entity;

			if (!IsDirtyProperty("ActivationState"))
				if (!IsDirtyProperty("ActivationState")) this.ActivationState = other.ActivationState;			
			if (!IsDirtyProperty("CounterObjectType"))
				if (!IsDirtyProperty("CounterObjectType")) this.CounterObjectType = other.CounterObjectType;			
			if (!IsDirtyProperty("CounterType"))
				if (!IsDirtyProperty("CounterType")) this.CounterType = other.CounterType;			
	
			this.VersionNumber = other.VersionNumber;
		}

		/// <summary>
		/// Allows an object to try to free resources and perform other cleanup operations. 
		/// This method is called automatically after the entity was persisted.
		/// Resourses are dependant on the context where this method is called. 
		/// If you wish to cleanup resources when the entity is persisted in transaction, use the OnAfterPersist method.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		/// <summary>
		/// Fills the object with the specified data reader, used for table-based tyes.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
			{
				this._ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");		
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CounterObjectType")))
			{
				this._CounterObjectType = (CounterObjectTypeEnum)GetInt32(dr, "CounterObjectType");		
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CounterType")))
			{
				this._CounterType = (CounterTypeEnum)GetInt32(dr, "CounterType");	
			}
		}

		/// <summary>
		/// If true, all values in entity will be re-indexed on elastic. If false, only new or changed values will be indexed.
		/// </summary>
		public static bool IsIndexable
		{
			get { return false; }
		}

		/// <summary>
		/// Validates all business rules for entity.
		/// </summary>
		public virtual void Validate()
		{
		}
	}
}
