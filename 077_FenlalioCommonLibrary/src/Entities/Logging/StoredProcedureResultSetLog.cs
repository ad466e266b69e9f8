using System;
using System.Xml;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using System.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging{
    using BaseEntity = Fenlalio.CommonLibrary.Entities.BaseEntity;
	
	#region Base Entity

	/// <summary>
    /// Represents the C# class mapping the Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureResultSetLog table
    /// </summary>
    [Serializable]
	[BaseEntityMetaData(TypeCode = 773110186, XmlElementName = "Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureResultSetLog")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract partial class StoredProcedureResultSetLogGenerated : BaseEntity
	{
        #region Constants definition

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureResultSetLog";

		public const string ENTITY_NAME = "StoredProcedureResultSetLog";

        #endregion
	
	    #region Private members of entity class
		
		private int _RowsReturned;
		private int _ColumnsReturned;
		private long? _StoredProcedureId;
		private StoredProcedureLog _StoredProcedure;
		private static StoredProcedureResultSetLogRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion
		
		#region Public properties

		/// <summary>
        /// Returns ClassName constant. Added for consistency reasons.
        /// </summary>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Returns ENTITY_NAME constant. Added for consistency reasons.
        /// </summary>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

		public virtual int RowsReturned
		{
			get { return _RowsReturned; }
			set
			{
				if (!CompareProperty(_RowsReturned, value))
				{
					AddPersistenceValue("RowsReturned", _RowsReturned);
					_RowsReturned = value;
				}
			}
		}

		public virtual int ColumnsReturned
		{
			get { return _ColumnsReturned; }
			set
			{
				if (!CompareProperty(_ColumnsReturned, value))
				{
					AddPersistenceValue("ColumnsReturned", _ColumnsReturned);
					_ColumnsReturned = value;
				}
			}
		}

		
		[XmlIgnore()]
		public virtual StoredProcedureLog StoredProcedure
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deserializing && _StoredProcedure == null && _StoredProcedureId > 0L)
				{
					_StoredProcedure = StoredProcedureLogGenerated.Repository.GetById(_StoredProcedureId.Value);
				}
				return _StoredProcedure;
			}
			set
			{
				if (_StoredProcedure != value)
				{
					_StoredProcedure = value;
				}
				if (value == null)
				{
					StoredProcedureId = null;
				}
				else
				{					
					StoredProcedureId = value.Id;
				}
			}
		}
		
		public virtual long? StoredProcedureId
		{
			get
			{
				if (_StoredProcedure != null && _StoredProcedure.Id != _StoredProcedureId)
				{
					_StoredProcedureId = _StoredProcedure.Id;
				}
				return _StoredProcedureId;
			}
			set
			{
				if (!CompareProperty(_StoredProcedureId, value))
				{
					if (_StoredProcedure != null && _StoredProcedure.Id != value)
					{
						_StoredProcedure = null;
					}
					AddPersistenceValue("StoredProcedureId", _StoredProcedureId);
					_StoredProcedureId = value;
				}
			}
		}	
		public virtual bool StoredProcedureFilled
		{
			get
			{
				return _StoredProcedureId.HasValue;
			}
		}
		#endregion
		

		#region Properties implemented from BaseEntity
				
		/// <summary>
        /// Return a string description of the current object
        /// </summary>
        public override string GetEntityUniqueCode
        { 
			get { return Id.ToString(); }
        }	

		#endregion

		#region Repository properties and methods

        /// <summary>
        /// Entity Repository object used to perform atomic actions related to the current entity (e.g. Save, loading StoredProcedureResultSetLog from database)
        /// </summary>
		public static StoredProcedureResultSetLogRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(StoredProcedureResultSetLog))
					{
					    if (repository == null)
					    {
					        StoredProcedureResultSetLogRepository newRepository = new StoredProcedureResultSetLogRepository(dataBaseName);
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
        /// Persists the entity to the database (saves it)
        /// </summary>
        public override void Persist()
        {		
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
	            Repository.Save((StoredProcedureResultSetLog)this);
				OnAfterPersist();
	            scope.Complete();
			}
		}

        /// <summary>
        /// Delete the entity from the database
        /// </summary>
        public override void Delete()
        {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((StoredProcedureResultSetLog)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		#endregion
    
		#region Implementation of ICloneable

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Gets a clone of the current entity
		/// </summary>
		/// <param name="markAsNew"><b>true</b> to mark the entity as new, so that it gets saved when the <b>Persist()</b> method is called, <b>false</b> otherwise</param>
		/// <returns>A new instance of exactly the same type as the current entity, with the exact properties values</returns>
		public virtual StoredProcedureResultSetLog Clone(bool markAsNew)
		{
			EntityCloneConfiguration cloneConfig = new EntityCloneConfiguration
			{
			    MarkAsNew = markAsNew
			};
			return Clone(cloneConfig);
		}

        /// <summary>
        /// Gets a clone of the current entity
        /// </summary>
        /// <param name="configuration">EntityCloneConfiguration object. Used to define specific configurations which allow you to 
        /// only clone certain properties or avoid a clean up of certain parents</param>
        /// <returns>A new instance of exactly the same type as the current entity, with the exact properties values</returns>
		public virtual StoredProcedureResultSetLog Clone(EntityCloneConfiguration configuration)
		{   
            var clone = new StoredProcedureResultSetLog();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
			    clone.StoredProcedureId = this.StoredProcedureId;
            }
			clone.ColumnsReturned = this.ColumnsReturned;
			clone.Id = this.Id;
			clone.RowsReturned = this.RowsReturned;
			clone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
        #endregion

		#region Serialization methods

        public override int GetSerializationTypeCode()
        {
            return 773110186;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)2);
			bw.Write(ColumnsReturned);
			bw.Write((Int16)12);
			bw.Write(RowsReturned);
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{	
			for (Int16 fieldType = br.ReadInt16(); fieldType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldType = br.ReadInt16())
			{
				switch (fieldType)
				{
					case 0:
						base.DeserializeFieldsFromBinary(br);
						break;
					case 2:
						ColumnsReturned = br.ReadInt32();
						break;
					case 12:
						RowsReturned = br.ReadInt32();
						break;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			switch (fieldName)
			{
				case "ColumnsReturned":
					writer.WriteAttributeString(attributeName, _ColumnsReturned.ToString());
					break;
				case "RowsReturned":
					writer.WriteAttributeString(attributeName, _RowsReturned.ToString());
					break;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			switch (fieldName)
			{
				case "ColumnsReturned":
					writer.WriteAttributeString(attributeName, _ColumnsReturned.ToString());
					break;
				case "RowsReturned":
					writer.WriteAttributeString(attributeName, _RowsReturned.ToString());
					break;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			switch (fieldName)
			{
				case "ColumnsReturned":
					writer.WriteElementString(elementName, ColumnsReturned.ToString());
					break;
				case "RowsReturned":
					writer.WriteElementString(elementName, RowsReturned.ToString());
					break;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			switch (fieldName)
			{
				case "ColumnsReturned":
					writer.WriteElementString(elementName, ColumnsReturned.ToString());
					break;
				case "RowsReturned":
					writer.WriteElementString(elementName, RowsReturned.ToString());
					break;
			}
		}
			
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			switch (fieldName)
			{
				case "ColumnsReturned":
					reader.Read();
					ColumnsReturned = Convert.ToInt32(reader.Value);
					reader.Read();
					break;
				case "RowsReturned":
					reader.Read();
					RowsReturned = Convert.ToInt32(reader.Value);
					reader.Read();
					break;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			switch (fieldName)
			{
				case "ColumnsReturned":
					_ColumnsReturned = System.Convert.ToInt32(fieldValue);
					break;
				case "RowsReturned":
					_RowsReturned = System.Convert.ToInt32(fieldValue);
					break;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format(@"Unknown Aggregation field: {0}!", fieldName));
		}
		#endregion

		#region Defaul Xml Serialization configuration

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var aggregationsInformation = new List<AggregationPropertyInformation>();
			
			return aggregationsInformation;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}
		
		private static object _xmlConfigLockObj = new object();
		
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var xmlConfig = new XmlSerializationConfig();
						var xmlAttrConfig = new AttributeXmlSerializationConfig();
						new ElementXmlSerializationConfig();
						
						xmlConfig.AddFieldSerialization("Id", xmlAttrConfig);
						xmlConfig.AddFieldSerialization("VersionNumber", xmlAttrConfig);
						xmlConfig.AddFieldSerialization("ColumnsReturned", xmlAttrConfig);
						xmlConfig.AddFieldSerialization("RowsReturned", xmlAttrConfig);
						
						_defaultXmlConfig = xmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}	
		#endregion
		
		#region Equals and GetHashCode methods
        
		public override bool Equals(object other)
        {
            return other is StoredProcedureResultSetLog && Equals((StoredProcedureResultSetLog)other, null);
        }

		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
		public bool Equals(StoredProcedureResultSetLog other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

		public bool Equals(StoredProcedureResultSetLog other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
            bool bFlag = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
					bool compareVals = compareOptions == null || compareOptions.CompareAllValues;
					
					
                    if (bFlag)
                    {
						if (compareOptions == null || compareOptions.ShouldCompare("ColumnsReturned"))
						{
                    		bFlag = (ColumnsReturned == other.ColumnsReturned);
						}
                    }
					
                    if (bFlag)
                    {
						if (compareVals)
						{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
							{
		                    	bFlag = Id.Equals(other.Id);
							}
						}
                    }
					
                    if (bFlag)
                    {
						if (compareOptions == null || compareOptions.ShouldCompare("RowsReturned"))
						{
                    		bFlag = (RowsReturned == other.RowsReturned);
						}
                    }
					
					
					if (bFlag)
                    {
						if (compareOptions == null || compareOptions.ShouldCompare("StoredProcedure"))
						{
		                    if (!other.StoredProcedureId.HasValue && !StoredProcedureId.HasValue)
		                    {
                    	    	bFlag = true;
		                    }
		                    else if (StoredProcedureId.HasValue && other.StoredProcedureId.HasValue)
		                    {
                    	    	bFlag = StoredProcedureId.Equals(other.StoredProcedureId);
		                    }
		                    else
		                    {
                    	    	bFlag = false;
		                    }
						}
                    }					
                    return bFlag;
                }
                return false;
            }
            return bFlag;
        }
		#endregion

		#region Custom Repository methods
		
		public override Repository GetRepository()
		{
			return StoredProcedureResultSetLog.Repository;
		}
		
		/// <summary>
        /// Use this method to automatically merge STALE_STATE entities when AutoMerge is set on the repository.
        /// The entity base will get asked to merge itself into the currently persisted entity. This is automatically overriden for
        /// each StoredProcedureResultSetLog which is generated  
        /// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
        {
			var entityToMergeWith = (StoredProcedureResultSetLog)entity;
			
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string dirtyPropertyName in DirtyProperties)
                {
                    switch (dirtyPropertyName)
                    {
						case "ColumnsReturned":
							if (!object.Equals(GetPersistenceValue("ColumnsReturned"), entityToMergeWith.ColumnsReturned))
							{
								return false;
							}
							break;
						case "RowsReturned":
							if (!object.Equals(GetPersistenceValue("RowsReturned"), entityToMergeWith.RowsReturned))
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
			var entityToMergeWith = (StoredProcedureResultSetLog)entity;
			
			if (!IsDirtyProperty("ColumnsReturned")) ColumnsReturned = entityToMergeWith.ColumnsReturned;
			if (!IsDirtyProperty("RowsReturned")) RowsReturned = entityToMergeWith.RowsReturned;
			VersionNumber = entityToMergeWith.VersionNumber;
		}
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
						
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			
			if (!dr.IsDBNull(dr.GetOrdinal("ColumnsReturned")))
			{
				_ColumnsReturned = GetInt32(dr, "ColumnsReturned");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("RowsReturned")))
			{
				_RowsReturned = GetInt32(dr, "RowsReturned");
			}
			
			if (!dr.IsDBNull(dr.GetOrdinal("StoredProcedure")))
			{
				_StoredProcedureId = GetInt64(dr, "StoredProcedure");
			}
			
		}
		
		public static bool IsIndexable
		{
		    get
		    {
				return false;
		    }
		}
		#endregion

		#region Validate methods
		public virtual void Validate()
		{
		}
		#endregion
	}
	#endregion
	
	#region Derived Entity

	/// <summary>
    /// Represents the C# class mapping the Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureResultSetLog table.
    /// This class can be overriden and the BaseEntityMetaData XmlElementName changed to a custom one.
    /// If custom overrides are required then they should be added here instead of the base class.
    /// </summary>
    [Serializable]
	public class StoredProcedureResultSetLog : StoredProcedureResultSetLogGenerated
	{
	}
	#endregion
    
    #region Entity Repository

	/// <summary>
    /// Repository class for the C# class mapping the StoredProcedureResultSetLog table
    /// Performs common time-consuming tasks: Inserts, Updates, Deletes and collection queries
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class StoredProcedureResultSetLogRepositoryGenerated : EntityRepository<StoredProcedureResultSetLog>
	{
		public const string PROC_INSERT = @"dbo.StoredProcedureResultSetLogInsert";
		public const string PROC_UPDATE = @"dbo.StoredProcedureResultSetLogUpdate";
		public const string PROC_DELETE = @"dbo.StoredProcedureResultSetLogDelete";

		
		

        #region Constructor

		public StoredProcedureResultSetLogRepositoryGenerated(string databaseName) : base(databaseName) {}

				
        #endregion

		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}

		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}

		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			var namesOfObjectsWithRefs2Me = new List<string>();
			
			return namesOfObjectsWithRefs2Me;
		}		

		#region Repository IO methods

		/// <summary>
		/// Adds the SqlParameter objects for parameters, which are common for all input sql operations (insert, update).
		/// </summary>
		/// <param name="command">command to add parameters to</param>
		/// <param name="entity">entity object which stores parameters values</param>
		/// <param name="mode">define sql operation</param>
		private void AddCommonParameters(DbCommand command, StoredProcedureResultSetLog entity, int mode)
		{
			if (mode == 2)
			{
		    	Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			
		    Database.AddInParameter(command, "RowsReturned", DbType.Int32, GetDbValue(entity.RowsReturned));
		    Database.AddInParameter(command, "ColumnsReturned", DbType.Int32, GetDbValue(entity.ColumnsReturned));
		    Database.AddInParameter(command, "StoredProcedure", DbType.Int64, GetDbValue(entity.StoredProcedureId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));		}

		
		/// <summary>
		/// Adds the SqlParameter objects for parameters, which are used for the insert of the entity.
		/// </summary>
		/// <param name="command">insert command to add parameters to</param>
		/// <param name="entity">entity object which stores parameters values</param>
		protected override void AddInsertParameters(DbCommand command, StoredProcedureResultSetLog entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		
		/// <summary>
		/// Adds the SqlParameter objects for parameters, which are used for update of the entity.
		/// </summary>
		/// <param name="command">update command to add parameters to</param>
		/// <param name="entity">entity object which stores parameters values</param>
		protected override void AddUpdateParameters(DbCommand command, StoredProcedureResultSetLog entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Adds the SqlParameter objects which are used for the entity deletion.
		/// </summary>
		/// <param name="command">delete command to add parameters to</param>
		/// <param name="entity">entity object which stores parameters values</param>
		protected override void AddDeleteParameters(DbCommand command, StoredProcedureResultSetLog entity)
		{
		    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// Function which gets called before the main insert transaction happens
		/// Intended to be overriden with an partial class
		/// </summary>
		/// <param name="entity">entity object which stores parameters values</param>
		protected override void OnBeforeInsert(StoredProcedureResultSetLog entity)
		{
		}
		/// <summary>
		/// Function which gets called before the main update transaction happens
		/// Intended to be overriden with an partial class
		/// </summary>
		/// <param name="entity">entity object which stores parameters values</param>
		protected override void OnBeforeUpdate(StoredProcedureResultSetLog entity)
		{
		}

        #endregion

        #region Children and Parents repositories insert, update and delete

        protected override void InsertChildren(StoredProcedureResultSetLog entity)
		{
		}

		public override void UpdateChildrenReference(StoredProcedureResultSetLog entity)
		{
			base.UpdateChildrenReference(entity);
		}

        protected override void UpdateChildren(StoredProcedureResultSetLog entity)
		{
		}
		
		protected override void DeleteChildren(StoredProcedureResultSetLog entity)
		{
		}
		#endregion

		#region TableType insert, update

		protected override InsertTable<StoredProcedureResultSetLog> CreateInsertTable()
		{
			return new StoredProcedureResultSetLogInsertTable();
		}
		protected override UpdateTable<StoredProcedureResultSetLog> CreateUpdateTable()
		{
			return new StoredProcedureResultSetLogUpdateTable();
		}
	
		protected override string GetCUDProcedureName() { return "[dbo].[StoredProcedureResultSetLogBulkCUD]";}

		#endregion

		#region Custom repository read methods

		// Entity lifetime GetById repository methods

		public override StoredProcedureResultSetLog GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override StoredProcedureResultSetLog GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override StoredProcedureResultSetLog GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			StoredProcedureResultSetLog item;

			RepositoryParameterCollection pc = new RepositoryParameterCollection();
			pc.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				item = GetCustom(pc, "[dbo].[StoredProcedureResultSetLogGetById]", ignoreCaches, true);
			}
			else
			{
				item = GetCustom(pc, "[dbo].[StoredProcedureResultSetLogGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return item;
		}

		// Entity lifetime relation query repository methods

		public virtual EntityList<StoredProcedureResultSetLog> ByStoredProcedureLogResultSets(long StoredProcedureLogId)
		{
			return ByStoredProcedureLogResultSets(StoredProcedureLogId, null, false);
		}

		public virtual EntityList<StoredProcedureResultSetLog> ByStoredProcedureLogResultSets(long StoredProcedureLogId, bool? GetAuditFields)
		{
			return ByStoredProcedureLogResultSets(StoredProcedureLogId, GetAuditFields, false);
		}

		public virtual EntityList<StoredProcedureResultSetLog> ByStoredProcedureLogResultSets(long StoredProcedureLogId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<StoredProcedureResultSetLog> items;

			RepositoryParameterCollection pc = new RepositoryParameterCollection();
			pc.AddInParameter("StoredProcedureLogId", DbType.Int64, GetDbValue(StoredProcedureLogId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items = GetCustomList(pc, "[dbo].[StoredProcedureResultSetLogByStoredProcedureLogResultSets]", ignoreCaches, true);
			}
			else
			{
				items = GetCustomList(pc, "[dbo].[StoredProcedureResultSetLogByStoredProcedureLogResultSetsWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}

		// Base methods for stored procedures without parameters, e.g. GetAll..

		public virtual EntityList<StoredProcedureResultSetLog> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<StoredProcedureResultSetLog> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<StoredProcedureResultSetLog> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<StoredProcedureResultSetLog> items;

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items = GetCustomList("[dbo].[StoredProcedureResultSetLogGetAll]", ignoreCaches, true);
			}
			else
			{
				items = GetCustomList("[dbo].[StoredProcedureResultSetLogGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}

		// Base method for repository BulkLoad() operation
		public virtual EntityList<StoredProcedureResultSetLog> BulkLoad(EntityIdListDataRecord StoredProcedureResultSetLogIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(StoredProcedureResultSetLogIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<StoredProcedureResultSetLog> BulkLoad(EntityIdListDataRecord StoredProcedureResultSetLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(StoredProcedureResultSetLogIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<StoredProcedureResultSetLog> BulkLoad(EntityIdListDataRecord StoredProcedureResultSetLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<StoredProcedureResultSetLog> items;
			RepositoryParameterCollection pc = new RepositoryParameterCollection();
			pc.AddInParameter("StoredProcedureResultSetLogIds", DbType.Object, GetDbValue(StoredProcedureResultSetLogIds));

			if (StoredProcedureResultSetLogIds == null)
			{
				pc.Last().Value = null;
			}
			pc.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : 1L)));
			pc.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : long.MaxValue)));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				items = GetCustomList(pc, "[dbo].[StoredProcedureResultSetLogBulkLoad]", ignoreCaches, true);
			}
			else
			{
				items = GetCustomList(pc, "[dbo].[StoredProcedureResultSetLogBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			return items;
		}
		#endregion

	} // end class StoredProcedureResultSetLogRepositoryGenerated
	
	/// <summary>
    /// This class is a concrete implementation of <see cref="StoredProcedureResultSetLogRepositoryGenerated"/> which
	/// can be safely customized without the risk of changes being re-generated.
	/// 
	/// If new operations need to be added.. they should use the <see cref="GetCustomList" /> or <see cref="GetCustom"/>
	/// method in order to preserve the lifetime of entity objects being returned.
    /// </summary>
	public class StoredProcedureResultSetLogRepository : StoredProcedureResultSetLogRepositoryGenerated
	{
        #region Constructor
		public StoredProcedureResultSetLogRepository(string databaseName) : base(databaseName) {}            
        #endregion

		protected override bool ShouldCreateNIELog
		{
			get
			{
				return false;
			}
		}

		public override bool ShouldCreateStoredProcedureLogs
		{
			get
			{
				return false;
			}
		}
	}
	#endregion

	#region TableType insert, update

	public class StoredProcedureResultSetLogInsertTable : InsertTable<StoredProcedureResultSetLog>, IEnumerable<SqlDataRecord>
	{
        public StoredProcedureResultSetLogInsertTable() : base() { }

		public StoredProcedureResultSetLogInsertTable(IEnumerable<StoredProcedureResultSetLog> list)
			: base(list) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord dataRecord = new SqlDataRecord(
				new SqlMetaData("RowsReturned", SqlDbType.Int),
				new SqlMetaData("ColumnsReturned", SqlDbType.Int),
				new SqlMetaData("StoredProcedure", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (var entity in this)
			{
				dataRecord.SetInt32(0, entity.RowsReturned);
				dataRecord.SetInt32(1, entity.ColumnsReturned);
				if (entity.StoredProcedureId.HasValue) { dataRecord.SetInt64(2, entity.StoredProcedureId.Value); } else { dataRecord.SetDBNull(2); }
				dataRecord.SetInt32(3, entity.PersistOrder);

				entity.PrepareDataRecord(dataRecord);

				yield return dataRecord;
			}
		}
	}
	#endregion
}
