using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Database documentation  : 
	/// Entity used to package a Long type key and String type value.
	/// </summary>
	[Serializable(), GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 1449824446, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.LongValuePair")]
	public abstract class LongValuePairGenerated : BaseEntity
	{
		#region Fields and properties

		/// <summary>
		/// A constant representing the full class name of this entity (including namespace but NOT including the assembly name)..
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.LongValuePair";

		/// <summary>
		/// A constant representing the short entity name of this entity..
		/// </summary>
		public const string ENTITY_NAME = "LongValuePair";

		private long _Key;
		private String _Value;

		private static LongValuePairRepository repository;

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
		/// Represents the Key property.
		/// </summary>
		public virtual long Key
		{
			get { return _Key; }
			set
			{
				const string propName = "Key";
				if (!CompareProperty(_Key, value))
				{
					// Add the persistence value to the list of property persistence values.
					AddPersistenceValue(propName, _Key);

					// Set the actual value of the property.
					_Key = value;
				}
			}
		}

		/// <summary>
		/// Represents the Value property.
		/// </summary>
		public virtual string Value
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
		public static LongValuePairRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(LongValuePair))
					{
						if (repository == null)
						{
							LongValuePairRepository newRepository = new LongValuePairRepository(dataBaseName);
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
				Repository.Save((LongValuePair)this);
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
				Repository.Delete((LongValuePair)this);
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
		public virtual LongValuePair Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Clones this instance while allowing some configuration parameters to be set explicitly.
		/// </summary>            
		/// <returns>A cloned version of this object.</returns>
		public virtual LongValuePair Clone(EntityCloneConfiguration configuration)
		{
			LongValuePair newInstance = new LongValuePair();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			newInstance.Id = this.Id;
			newInstance.Key = this.Key;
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
			return 1449824446;
		}

		public override string GetXmlSerializationElementName()
		{
			return LongValuePair.CLASS_NAME;
		}

		/// <summary>
		/// Entry point for the field serialization process.
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short)10);
			bw.Write(Key);

			if (Value != null)
			{
				bw.Write((short)12);
				bw.Write(Value);
			}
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
					case 10:
						this.Key = br.ReadInt64();
						break;
					case 12:
						this.Value = br.ReadString();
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
			if (string.Equals(fieldName, "Key"))
			{
				writer.WriteAttributeString(attributeName, this._Key.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null)
			{
				writer.WriteAttributeString(attributeName, this.Value.ToString());
			}
		}

		/// <summary>
		/// Serializes/Writes a property of this object as an attribute of this instance's XML element (which has already been opened by the base).
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="field"></param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Key"))
			{
				writer.WriteAttributeString(attributeName, this._Key.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null)
			{
				writer.WriteAttributeString(attributeName, this.Value.ToString());
			}
		}

		/// <summary>
		/// Serializes/Writes a property of this object as an XML element of this instance's XML element (which has already been opened by the base).
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="field"></param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Key"))
			{
				writer.WriteElementString(elementName, this.Key.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null)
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
			if (string.Equals(fieldName, "Key"))
			{
				writer.WriteElementString(elementName, this.Key.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null)
			{
				writer.WriteElementString(elementName, this.Value.ToString());
			}
		}

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "Key"))
            {
                reader.Read();
                this.Key = Convert.ToInt64(reader.Value);
                reader.Read();
                return;
            }
            if (String.Equals(fieldName, "Value"))
            {
                reader.Read();
                this.Value = reader.Value;
                reader.Read();
            }
        }

		#endregion

		#region IHasExtraFieldInformation Members

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Key"))
			{
				_Key = Convert.ToInt64(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "Value"))
			{
				_Value = fieldValue;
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
						retVal.AddFieldSerialization("Key", attrConfig);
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
			return (other is LongValuePair) ? this.Equals((LongValuePair)other, null) : false;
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
		public bool Equals(LongValuePair other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Method equivalent with Equals except that it allows the options list to be specified (per type, property name and even value!!!).
		/// It also allows a handler to be specified which would be called to check whether comparison of two items should be done at all.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool Equals(LongValuePair other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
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

					if (result)
					{
						if (options == null || options.ShouldCompare("Key"))
						{
							result = this.Key.Equals(other.Key);
						}
					}

					if (result && (options == null || options.ShouldCompare("Value")))
					{
						if ((other.Value == null) && (this.Value == null))
						{
							result = true;
						}
						else if ((this.Value != null) && (other.Value != null))
						{
							result = this.Value.Equals(other.Value);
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
			LongValuePair e = (LongValuePair)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (var propName in this.DirtyProperties)
				{
					switch (propName)
					{
						case "Key":
							if (!object.Equals(this.GetPersistenceValue("Key"), e.Key))
							{
								return false;
							}
							break;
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
			LongValuePair e = (LongValuePair)entity;
			if (!IsDirtyProperty("Key")) this.Key = e.Key;
			if (!IsDirtyProperty("Value")) this.Value = e.Value;
			this.VersionNumber = e.VersionNumber;
		}
		#endregion

		#region PostPersist methods

		/// <summary>
		/// This method if overriden MUST be called by concrete implementations of LongValuePair.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		#endregion

		#region Reflected Fill methods

		#region FillInternal

		/// <summary>
		/// Fills the properties values from the IDataReader.
		/// </summary>
		/// <param name="dr"></param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Key")))
			{
				_Key = BaseEntity.GetInt64(dr, "Key");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Value")))
			{
				_Value = BaseEntity.GetString(dr, "Value");
			}
		}
		#endregion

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

		protected LongValuePairGenerated()
		{
		}
	}

	#region Repository class generated

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class LongValuePairRepositoryGenerated : EntityRepository<LongValuePair>
	{
		#region Fields and properties

		/// <summary>
		/// Constant field representing the name of the insert procedure used while persisting an instance of LongValuePair.
		/// </summary>
		public const string PROC_INSERT = "dbo.LongValuePairInsert";

		/// <summary>
		/// Constant field representing the name of the update procedure used while persisting an instance of LongValuePair.
		/// </summary>
		public const string PROC_UPDATE = "dbo.LongValuePairUpdate";

		/// <summary>
		/// Constant field representing the name of the delete procedure used while deleting an instance of LongValuePair.
		/// </summary>
		public const string PROC_DELETE = "dbo.LongValuePairDelete";

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LongValuePairRepositoryGenerated(string databaseName) : base(databaseName) { }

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

		#region GetObjectNamesWhichHaveReferences2me

		/// <summary>
		/// Returns a collection of BO names which hold references to this instance.
		/// The products of this method is to help delete a BO instance
		/// </summary>
		/// <returns></returns>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> objectNamesWhichHaveReferences2me = new List<string>();
			return objectNamesWhichHaveReferences2me;
		}
		#endregion

		#region Insert/Update methods

		/// <summary>
		/// Adds the input parameters for a insert/update command to an SQL command that will be executed against the database.
		/// </summary>
		private void AddCommonParameters(System.Data.Common.DbCommand command, LongValuePair entity, int mode)
		{
			if (mode == (int)BasePersistEntityMode.Update)
			{
				Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Key", System.Data.DbType.Int64, GetDbValue(entity.Key));
			Database.AddInParameter(command, "Value", System.Data.DbType.String, GetDbValue(entity.Value));
			Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		/// <summary>
		/// Adds the input parameters for a insert command to an SQL command that will be executed against the database.
		/// </summary>
		protected override void AddInsertParameters(System.Data.Common.DbCommand command, LongValuePair entity)
		{
			AddCommonParameters(command, entity, (int)BasePersistEntityMode.Insert);
		}

		/// <summary>
		/// Adds the input parameters for a update command to an SQL command that will be executed against the database.
		/// </summary>
		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, LongValuePair entity)
		{
			AddCommonParameters(command, entity, (int)BasePersistEntityMode.Update);
		}

		/// <summary>
		/// Adds the input parameters for a delete command to an SQL command that will be executed against the database.
		/// </summary>
		protected override void AddDeleteParameters(System.Data.Common.DbCommand command, LongValuePair entity)
		{
			Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// Override this method to customize any insertion to the database for this BO.
		/// </summary>
		/// <param name="entity"></param>
		protected override void OnBeforeInsert(LongValuePair entity)
		{
		}

		/// <summary>
		/// Override this method to customize any update to the database for this BO.
		/// </summary>
		/// <param name="entity"></param>
		protected override void OnBeforeUpdate(LongValuePair entity)
		{
		}
		#endregion

		#region Persistence Children

		/// <summary>
		/// Transfers this instance's relevant children to the database for persisting them.
		/// </summary>
		protected override void InsertChildren(LongValuePair entity)
		{
		}

		/// <summary>
		/// Persists the new parent of this object.
		/// </summary>
		public override void UpdateChildrenReference(LongValuePair entity)
		{
			base.UpdateChildrenReference(entity);
		}

		/// <summary>
		/// Transfers this instance's relevant children to the database for persisting them.
		/// </summary>
		protected override void UpdateChildren(LongValuePair entity)
		{
		}

		/// <summary>
		/// Deletes/persists all the entities depending on this instance...
		/// </summary>
		protected override void DeleteChildren(LongValuePair entity)
		{
		}
		#endregion

		#region CreateTables

		/// <summary>
		/// Creates a class representing the shape of the BulkInsert table type supported by this entity.
		/// </summary>
		/// <returns></returns>
		protected override InsertTable<LongValuePair> CreateInsertTable()
		{
			return new Fenlalio.CommonLibrary.Entities.Common.LongValuePairInsertTable();
		}

		/// <summary>
		/// Creates a class representing the shape of the BulkUpdate table type supported by this entity.
		/// </summary>
		/// <returns></returns>
		protected override UpdateTable<LongValuePair> CreateUpdateTable()
		{
			return new Fenlalio.CommonLibrary.Entities.Common.LongValuePairUpdateTable();
		}

		/// <summary>
		/// Gets the name of the procedure used for Bulk Create/Update/Delete when PersistAll method is called.
		/// </summary>
		/// <returns></returns>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[LongValuePairBulkCUD]";
		}
		#endregion

		#region METHODS: GetById

		/// <summary>
		/// Retrieves an entity given its unique id.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public override LongValuePair GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		/// <summary>
		/// Retrieves an entity given its unique id.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public override LongValuePair GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Retrieves an entity given its unique id.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public override LongValuePair GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			LongValuePair result;
			var customParams = new RepositoryParameterCollection();
			customParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustom(customParams, "[dbo].[LongValuePairGetById]", ignoreCaches, true);
			else
				result = GetCustom(customParams, "[dbo].[LongValuePairGetByIdWithoutAuditFields]", ignoreCaches, false);
			return result;
		}
		#endregion

		#region METHODS: GetAll

		/// <summary>
		/// Gets collection of all entities in specific ordering. 
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<LongValuePair> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// Gets collection of all entities in specific ordering. 
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<LongValuePair> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Gets collection of all entities in specific ordering. 
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<LongValuePair> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<LongValuePair> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustomList("[dbo].[LongValuePairGetAll]", ignoreCaches, true);
			else
				result = GetCustomList("[dbo].[LongValuePairGetAllWithoutAuditFields]", ignoreCaches, false);
			return result;
		}
		#endregion

		#region METHODS: BulkLoad

		/// <summary>
		/// Bulk loads instances of LongValuePair.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<LongValuePair> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord LongValuePairIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(LongValuePairIds, StartIdx, EndIdx, null, false);
		}

		/// <summary>
		/// Bulk loads instances of LongValuePair.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<LongValuePair> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord LongValuePairIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(LongValuePairIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Bulk loads instances of LongValuePair.
		/// <para>Method GENERATED by MdaStudio Entity-Code-Generator.</para>
		/// </summary>
		public virtual EntityList<LongValuePair> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord LongValuePairIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<LongValuePair> result;
			var customParams = new RepositoryParameterCollection();
			customParams.AddInParameter("LongValuePairIds", DbType.Object, GetDbValue(LongValuePairIds));
			// Hack since Enterprise Library cannot handle null parameter of type DbType.Object :(.
			if (LongValuePairIds == null)
				customParams.Last().Value = null;
			customParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			customParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustomList(customParams, "[dbo].[LongValuePairBulkLoad]", ignoreCaches, true);
			else
				result = GetCustomList(customParams, "[dbo].[LongValuePairBulkLoadWithoutAuditFields]", ignoreCaches, false);
			return result;
		}
		#endregion

	}
	#endregion
}
