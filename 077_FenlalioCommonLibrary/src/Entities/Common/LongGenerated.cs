using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.CodeDom.Compiler;
using System.Runtime.Serialization.Formatters.Binary;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Database documentation  : 
	/// Entity Long extends Type 
	/// </summary>
	[Serializable(), GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -225875539, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.Long")]
	public abstract class LongGenerated : BaseEntity
	{
		#region Fields and properties

		/// <summary>
		/// A constant representing the full class name of this entity (including namespace but NOT including the assembly name)..
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.Long";

		/// <summary>
		/// A constant representing the short entity name of this entity..
		/// </summary>
		public const string ENTITY_NAME = "Long";

		private long _Value;

		private static LongRepository repository;

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		/// <summary>
		/// Override this property to provide the full class name (should be equal to CLASS_NAME of this class and its entire descendants).
		/// </summary>
		public override string ClassName { get { return CLASS_NAME; } }

		/// <summary>
		/// Override this property to provide the short entity name (should be equal to ENTITY_NAME of this class and its entire descendants).
		/// <para>Used for logging and in generic contexts when we don't want to use ClassName which is the unique designation.</para>
		/// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }

		/// <summary>
		/// Represents the Value property.
		/// </summary>
		public virtual long Value
		{
			get { return _Value; }
			set
			{
				const string propName = "Value";
				if (!CompareProperty(_Value, value))
				{
					// Add the persistence value to the list of property persistence values.
					AddPersistenceValue(propName, _Value);

					// Set the actual value of the property.
					_Value = value;
				}
			}
		}

		/// <summary>
		///	Returns an identifier of this entity instance which uniquely identifies it for chaching purposes.
		///	Must be supplied by each concrete class.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}

		/// <summary>
		/// Represents the unique repository mechanism for this entity.
		/// </summary>
		/// <remarks>
		/// An rough-sample of usage: OrderRepository.GetById(..), OrderRepository.SaveAll(), OrderRepository.UpdateQuickly(..), OrderRepository.SearchByFilter(..).
		/// </remarks>
		public static LongRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(Long))
					{
						if (repository == null)
						{
							LongRepository newRepository = new LongRepository(dataBaseName);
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

		#region Persistence methods

		
		/// <summary>
		/// Persist the current instance of this entity to the database.
		/// Automatically decides whether to save (update) the instance or insert it as a new instance.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope T = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((Long)this);
				OnAfterPersist();
				T.Complete();
			}
		}

		/// <summary>
		/// Deletes this instance of the entity from the database and returns true if the operation succeeded.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope T = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((Long)this);
				OnAfterPersist();
				T.Complete();
			}
		}

		/// <summary>
		/// Clones this instance with all the configuration values set by default.
		/// Note that this method will not clone casual aggregations.
		/// </summary>
		/// <returns>A cloned version of this object.</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones this instance while allowing some configuration parameters to be set explicitly.
		/// </summary>            
		/// <returns>A cloned version of this object.</returns>
		public virtual Long Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Clones this instance while allowing some configuration parameters to be set explicitly.
		/// </summary>            
		/// <returns>A cloned version of this object.</returns>
		public virtual Long Clone(EntityCloneConfiguration configuration)
		{
			Long newInstance = new Long();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			newInstance.Id = this.Id;
			newInstance.Value = this.Value;
			newInstance.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				newInstance.MarkNew();
				newInstance.Id = GenerateRandomId();
			}

			return newInstance;
		}

		#endregion

		#region Serialization methods

		/// <summary>
		/// Returns the serialization type code specific for this type.
		/// </summary>        
		/// <returns></returns>
		public override int GetSerializationTypeCode()
		{
			return -225875539;
		}

		public override string GetXmlSerializationElementName()
		{
			return Long.CLASS_NAME;
		}

		/// <summary>
		/// Entry point for the field serialization process.
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short)11);
			bw.Write(Value);
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Entry point for the field deserialization process.
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short field = br.ReadInt16(); field != END_OF_OBJECT_SERIALIZATION_TOKEN && field != END_OF_SERIALIZATION_STREAM_TOKEN; field = br.ReadInt16())
			{
				switch (field)
				{
					case 0:
						base.DeserializeFieldsFromBinary(br);
						break;
					case 11:
						this.Value = br.ReadInt64();
						break;
				}
			}
		}

		/// <summary>
		/// Serializes/Writes a property of this object as an attribute of this instance's XML element (which has already been opened by the base).
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="field"></param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteAttributeString(attributeName, this._Value.ToString());
			}
		}

		/// <summary>
		/// Serializes/Writes a property of this object as an attribute of this instance's XML element (which has already been opened by the base).
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="field"></param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteAttributeString(attributeName, this._Value.ToString());
			}
		}

		/// <summary>
		/// Serializes/Writes a property of this object as an XML element of this instance's XML element (which has already been opened by the base).
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="field"></param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteElementString(elementName, this.Value.ToString());
			}
		}

		/// <summary>
		/// Serializes/Writes a property of this object as an XML element of this instance's XML element (which has already been opened by the base).
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="field"></param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteElementString(elementName, this.Value.ToString());
			}
		}

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "Value"))
            {
                reader.Read();
                this.Value = Convert.ToInt64(reader.Value);
                reader.Read();
            }
        }

		#endregion

		#region IHasExtraFieldInformation Members

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Value"))
			{
				_Value = Convert.ToInt64(fieldValue);
			}
		}

		#endregion

		#region IHasComplexFieldInformation Members

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> retVal = new List<AggregationPropertyInformation>();
			return retVal;
		}


		#endregion

		#region ICompositionable Members

		public override void MarkCompositionsNew(bool deep)
		{
		}


		#endregion

		#region IXmlSerializable Members

		private static Object _xmlConfigLockObj = new Object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig retVal = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						retVal.AddFieldSerialization("Id", attrConfig);
						retVal.AddFieldSerialization("VersionNumber", attrConfig);
						retVal.AddFieldSerialization("Value", attrConfig);

						_defaultXmlConfig = retVal;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion

		#region Comparison methods

		public override bool Equals(object other)
		{
			return (other is Long) ? this.Equals((Long)other, null) : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Method equivalent with Equals except that it allows the options list to be specified (per type, property name and even value!!!).
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool Equals(Long other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Method equivalent with Equals except that it allows the options list to be specified (per type, property name and even value!!!).
		/// It also allows a handler to be specified which would be called to check whether comparison of two items should be done at all.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool Equals(Long other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			if ((compareHandler == null) || (compareHandler(this, other)))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

					bool compareAll = options == null || options.CompareAllValues == true;

					if (result)
					{
						if (compareAll)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								result = this.Id.Equals(other.Id);
							}
						}
					}

					if (result && (options == null || options.ShouldCompare("Value")))
					{
						result = this.Value.Equals(other.Value);
					}
				}
				else
				{
					result = false;
				}
			}
			return result;
		}
		#endregion

		#region MergeVersions methods

		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Returns true if both this instance and the provided instance have not been concurrently
		/// changed (on similar properties to be able to merge each other changes safely).
		/// <para>For example, two users updating an instance at the same time will each change a set of properties but as long
		/// as there is no intersection between the properties changed by each user, we could merge the changes and save
		/// a new version of the instance (rather than force one of the users to redo the changes they made or accept the changes
		/// made by the other).</para>
		/// <para>Changed properties are the ones changed from their original version in the database.</para>
		/// </summary>
		/// <returns></returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			Long e = (Long)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (var propName in this.DirtyProperties)
				{
					switch (propName)
					{
						case "Value":
							if (!object.Equals(this.GetPersistenceValue("Value"), e.Value))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Replaces this instance properties not changed locally with the ones from the provided instance,
		/// making this instance representative for the saved version afterwards.
		/// <para>Keeps locally changed properties, otherwise only do the reverse of Fill(..).</para>
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			Long e = (Long)entity;
			if (!IsDirtyProperty("Value")) this.Value = e.Value;
			this.VersionNumber = e.VersionNumber;
		}
		#endregion

		#region PostPersist methods

		/// <summary>
		/// This method if overriden MUST be called by concrete implementations of Long.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		#endregion

		#region Indexable methods
		/// <summary>
		/// Returns a boolean value indicating whether this entity can be indexed using the indexing classes from the alneDex.Archive.Client namespace.
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region Validate
		/// <summary>
		/// Validate this instance before persisting.
		/// </summary>
		public virtual void Validate()
		{
		}

		#endregion

		protected LongGenerated()
		{
		}
	}

	#region Repository class generated

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class LongRepositoryGenerated : EntityRepository<Long>
	{
		#region Fields and properties

		/// <summary>
		/// Constant field representing the name of the insert procedure used while persisting an instance of Long.
		/// </summary>
		public const string PROC_INSERT = "dbo.LongInsert";

		/// <summary>
		/// Constant field representing the name of the update procedure used while persisting an instance of Long.
		/// </summary>
		public const string PROC_UPDATE = "dbo.LongUpdate";

		/// <summary>
		/// Constant field representing the name of the delete procedure used while deleting an instance of Long.
		/// </summary>
		public const string PROC_DELETE = "dbo.LongDelete";

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LongRepositoryGenerated(string databaseName) : base(databaseName) { }

		/// <summary>
		/// Gets the InsertProcName property - the name of the insert stored procedure to be used for persisting instances of this entity.
		/// </summary>
		protected override string InsertProc { get { return PROC_INSERT; } }

		/// <summary>
		/// Represents the name of the update stored procedure used when persisting an instance of this entity.
		/// </summary>
		protected override string UpdateProc { get { return PROC_UPDATE; } }

		/// <summary>
		/// Represents the name of the delete stored procedure used when deleting an instance of this entity.
		/// </summary>
		protected override string DeleteProc { get { return PROC_DELETE; } }

		#endregion

		#region Insert/Update methods

		/// <summary>
		/// Adds the input parameters for a insert/update command to an SQL command that will be executed against the database.
		/// </summary>
		private void AddCommonParameters(System.Data.Common.DbCommand command, Long entity, int mode)
		{
		}

		/// <summary>
		/// Adds the input parameters for a insert command to an SQL command that will be executed against the database.
		/// </summary>
		protected override void AddInsertParameters(System.Data.Common.DbCommand command, Long entity)
		{
			AddCommonParameters(command, entity, (int)BasePersistEntityMode.Insert);
		}

		/// <summary>
		/// Adds the input parameters for a update command to an SQL command that will be executed against the database.
		/// </summary>
		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, Long entity)
		{
			AddCommonParameters(command, entity, (int)BasePersistEntityMode.Update);
		}
		#endregion

		#region METHODS: GetById

		/// <summary>
		/// Retrieves an entity given its unique id.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public override Long GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		/// <summary>
		/// Retrieves an entity given its unique id.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public override Long GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Retrieves an entity given its unique id.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public override Long GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			Long result;
			var customParams = new RepositoryParameterCollection();
			customParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustom(customParams, "[dbo].[LongGetById]", ignoreCaches, true);
			else
				result = GetCustom(customParams, "[dbo].[LongGetByIdWithoutAuditFields]", ignoreCaches, false);
			return result;
		}
		#endregion

		#region METHODS: GetAll

		/// <summary>
		/// Gets collection of all entities in specific ordering. 
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<Long> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// Gets collection of all entities in specific ordering. 
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<Long> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Gets collection of all entities in specific ordering. 
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<Long> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Long> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustomList("[dbo].[LongGetAll]", ignoreCaches, true);
			else
				result = GetCustomList("[dbo].[LongGetAllWithoutAuditFields]", ignoreCaches, false);
			return result;
		}
		#endregion

	}
	#endregion
}
