using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data.Sql;
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Repository

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class PlatformResourceMetaActionRepositoryGenerated : EntityRepository<PlatformResourceMetaAction>
    {
        public const string PROC_INSERT = "dbo.PlatformResourceMetaActionInsert";
        public const string PROC_UPDATE = "dbo.PlatformResourceMetaActionUpdate";
        public const string PROC_DELETE = "dbo.PlatformResourceMetaActionDelete";
		
        public PlatformResourceMetaActionRepositoryGenerated ( String databaseName ) : base( databaseName ) { }
        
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

        public override List<String> getObjectNamesWhichHaveReferences2me()
        {
			List<String> output = new List<String>();
            return output;
        }
				
		#region Save & Delete methods

        private void AddCommonParameters(DbCommand command, PlatformResourceMetaAction entity, int mode)
        {
            // On update only
            if ( mode == 2 )
            { 
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

            	// ResourceName
			
            			Database.AddInParameter(command, "ResourceName", DbType.String, GetDbValue(entity.ResourceName));
        	// PersistOrder
			
            			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
		
        /// <summary>
        /// Inserts a new instance of PlatformResourceMetaAction
        /// </summary>
        /// <param name="command">The database command to execute</param>
        /// <param name="entity">The entity to insert</param>
        protected override void AddInsertParameters(DbCommand command, PlatformResourceMetaAction entity)
        {
            // Add params common to insert and update
            AddCommonParameters(command, entity, 1);
        }
		
        /// <summary>
        /// Updates an existing instance of PlatformResourceMetaAction
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        protected override void AddUpdateParameters(DbCommand command, PlatformResourceMetaAction entity)
        {
            // Add params common to insert and update
            AddCommonParameters(command, entity, 2);
        }
		
        /// <summary>
        /// Deletes an existing instance of PlatformResourceMetaAction
        /// The primary key property must bet set on the entity.
        /// </summary>
        /// <param name="command">The database command to execute</param>
        /// <param name="entity">The entity to insert</param>
        protected override void AddDeleteParameters(DbCommand command, PlatformResourceMetaAction entity)
        {
           Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #region Base Methods

        protected override void OnBeforeInsert(PlatformResourceMetaAction entity)
        {
        }
		
        protected override void OnBeforeUpdate(PlatformResourceMetaAction entity)
        {
        }

        protected override void InsertChildren(PlatformResourceMetaAction entity)
        {
            if ( entity.MetaActionFilled )
                Fenlalio.CommonLibrary.Entities.Common.MetaUserActionGenerated.Repository.Save(entity.MetaAction);
        }

        public override void UpdateChildrenReference(PlatformResourceMetaAction entity)
        {
            base.UpdateChildrenReference( entity );
			
            // update children with relation to parent (to cover the case of setting children AFTER setting parent 
            if ( entity.MetaActionFilled )
                foreach (var child in entity.MetaAction) 
                    child.PlatformResourceMetaActionMetaActionId = entity.Id; 
        }
        
        protected override void UpdateChildren(PlatformResourceMetaAction entity)
        {
            if ( entity.MetaActionFilled || entity.MetaActionRemovedIdsFilled )
                Fenlalio.CommonLibrary.Entities.Common.MetaUserActionGenerated.Repository.Save(entity.MetaAction);
        }
        
        protected override void DeleteChildren(PlatformResourceMetaAction entity)
        {
            if ( entity != null && entity.MetaAction != null && entity.MetaAction.Count > 0 )
            {
                entity.MetaAction.Clear();
                Fenlalio.CommonLibrary.Entities.Common.MetaUserActionGenerated.Repository.Save(entity.MetaAction);
            }
        }
        #endregion

        protected override InsertTable<PlatformResourceMetaAction> CreateInsertTable()
        {
        	return new PlatformResourceMetaActionInsertTable();
        }

        protected override UpdateTable<PlatformResourceMetaAction> CreateUpdateTable()
        {
        	return new PlatformResourceMetaActionUpdateTable();
        }

        protected override String GetCUDProcedureName()
        {
            return "[dbo].[PlatformResourceMetaActionBulkCUD]";
        }		
		#endregion //Save& Delete methods
		
		#region Custom Methods
		
        /// <summary>
        /// Gets a result set by searching the corresponding repository index <code>PlatformResourceMetaActionGetByCompanyCode</code> 
        /// </summary>
        /// <returns> a PagedList~of~PlatformResourceMetaActionGetByCompanyCodeQueryResultSet</returns>
        /// <remarks>Basic Search procedure</remarks>
        public virtual PagedList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSet> PlatformResourceMetaActionGetByCompanyCode(string CompanyCode, String Marketplace,  EventLevelEnum EventType)
        {
            return PlatformResourceMetaActionGetByCompanyCode (CompanyCode, Marketplace, EventType, false);
        }
        
        /// <summary>
        /// Gets a result set by searching the corresponding repository index <code>PlatformResourceMetaActionGetByCompanyCode</code> 
        /// </summary>
        /// <returns> a PagedList~of~PlatformResourceMetaActionGetByCompanyCodeQueryResultSet</returns>
        /// <remarks>Basic Search procedure</remarks>
        public virtual PagedList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSet> PlatformResourceMetaActionGetByCompanyCode(string CompanyCode, String Marketplace,  EventLevelEnum EventType, bool ignoreCaches)
        {
            RepositoryParameterCollection arguments = new RepositoryParameterCollection();
            PagedList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSet> result;
            arguments.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            arguments.AddInParameter("Marketplace", DbType.String, GetDbValue(Marketplace));
            arguments.AddInParameter("EventType", DbType.Int32, GetDbValue(EventType));
            result = GetCustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSet>(arguments, "[dbo].[PlatformResourceMetaActionPlatformResourceMetaActionGetByCompanyCode]", ignoreCaches);
            return result;
        }
        #endregion //Custom Methods
				
		#region To Load
        /// <summary>
        /// Loads an instance of PlatformResourceMetaAction using the primary key.
        /// </summary>
        /// <param name="Id">The Id to load.</param>
        /// <returns>An entity of type PlatformResourceMetaAction</returns>
        public override PlatformResourceMetaAction GetById(long Id)
        {
			PlatformResourceMetaAction result;
            result =  GetById (Id, null, false);
			return result;
        }

        /// <summary>
        /// Loads an instance of PlatformResourceMetaAction using the primary key.
        /// </summary>
        /// <param name="Id">The Id to load.</param>
        /// <returns>An entity of type PlatformResourceMetaAction</returns>
        public override PlatformResourceMetaAction GetById(long Id, bool? GetAuditFields)
        {
			PlatformResourceMetaAction result;
            result =  GetById (Id, GetAuditFields, false);
			return result;
        }
		      
        /// <summary>
        /// Loads an instance of PlatformResourceMetaAction using the primary key.
        /// </summary>
        /// <param name="Id">The Id to load.</param>
        /// <param name="ignoreCaches">Disable data cache for this operation. If cache is disabled when reading the database will be all the time queried.</param>
        /// <returns>An entity of type PlatformResourceMetaAction</returns>
        public override PlatformResourceMetaAction GetById(long Id, bool? GetAuditFields, bool ignoreCaches)

        {
			PlatformResourceMetaAction result;
            RepositoryParameterCollection arguments = new RepositoryParameterCollection();
            arguments.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value) result = GetCustom(arguments, "[dbo].[PlatformResourceMetaActionGetById]", ignoreCaches, true);
			else result = GetCustom(arguments, "[dbo].[PlatformResourceMetaActionGetByIdWithoutAuditFields]", ignoreCaches, false);
            return result;
        }
        
        /// <summary>
        /// Loads all entities from database (in a very verbose way) sorted by primary key.
        /// WARNING: this method can potentially return a huge amount of data.
        /// </summary>
        /// <returns>A list of PlatformResourceMetaAction</returns>
        public virtual EntityList<PlatformResourceMetaAction> GetAll()
        {
			EntityList<PlatformResourceMetaAction> result;
            result =  GetAll (null, false);
			return result;
        }

        /// <summary>
        /// Loads all entities from database (in a very verbose way) sorted by primary key.
        /// WARNING: this method can potentially return a huge amount of data.
        /// </summary>
        /// <returns>A list of PlatformResourceMetaAction</returns>
        public virtual EntityList<PlatformResourceMetaAction> GetAll(bool? GetAuditFields)
        {
			EntityList<PlatformResourceMetaAction> result;
            result =  GetAll (GetAuditFields, false);
			return result;
        }
      
        /// <summary>
        /// Loads all entities from database (in a very verbose way) sorted by primary key.
        /// WARNING: this method can potentially return a huge amount of data.
        /// </summary>
        /// <param name="ignoreCaches">Disable data cache for this operation. If cache is disabled when reading the database will be all the time queried.</param>
        /// <returns>A list of PlatformResourceMetaAction</returns>
        public virtual EntityList<PlatformResourceMetaAction> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<PlatformResourceMetaAction> result;            
            if (GetAuditFields.HasValue && GetAuditFields.Value) result = GetCustomList ("[dbo].[PlatformResourceMetaActionGetAll]", ignoreCaches, true);
            else result = GetCustomList ("[dbo].[PlatformResourceMetaActionGetAllWithoutAuditFields]", ignoreCaches, false);
            return result;
        }
        
        #region BulkLoad
        /// <summary>
        /// Bulk load the selected items by their Id
        /// </summary>
        /// <param name="PlatformResourceMetaActionIds">The ids for the selected items</param>
        /// <returns>A list of PlatformResourceMetaAction</returns>
        public virtual EntityList<PlatformResourceMetaAction> BulkLoad(EntityIdListDataRecord PlatformResourceMetaActionIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad (PlatformResourceMetaActionIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Bulk load the selected items by their Id
        /// </summary>
        /// <param name="PlatformResourceMetaActionIds">The ids for the selected items</param>
        /// <returns>A list of PlatformResourceMetaAction</returns>
        public virtual EntityList<PlatformResourceMetaAction> BulkLoad(EntityIdListDataRecord PlatformResourceMetaActionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad (PlatformResourceMetaActionIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Bulk load the selected items by their Id
        /// </summary>
        /// <param name="PlatformResourceMetaActionIds">The ids for the selected items</param>
        /// <returns>A list of PlatformResourceMetaAction</returns>
        public virtual EntityList<PlatformResourceMetaAction> BulkLoad(EntityIdListDataRecord PlatformResourceMetaActionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<PlatformResourceMetaAction> result;
            RepositoryParameterCollection arguments = new RepositoryParameterCollection();
            arguments.AddInParameter("PlatformResourceMetaActionIds", DbType.Object, GetDbValue(PlatformResourceMetaActionIds));
            if( PlatformResourceMetaActionIds == null ) arguments.Last().Value = null;
            arguments.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            arguments.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value) result = GetCustomList (arguments, "[dbo].[PlatformResourceMetaActionBulkLoad]", ignoreCaches, true, null);
            else result = GetCustomList (arguments, "[dbo].[PlatformResourceMetaActionBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            return result;
        }
        #endregion BulkLoad    

        #endregion //To Load
	}
    #endregion //Repository
	
	#region RepositoryCustomizable

    public class PlatformResourceMetaActionRepository : PlatformResourceMetaActionRepositoryGenerated
    {		
        public PlatformResourceMetaActionRepository ( String databaseName ) : base( databaseName ) { }
    }

    #endregion //Repository

	#region Result Sets
	
    #region Result set:PlatformResourceMetaActionGetByCompanyCodeQueryResultSet

    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetGenerated : BaseEntity4Search,
		IFillable
	{
		
        public virtual CommonLibrary.Entities.Common.EventActionEnum Event {get; set; }            
        public virtual CommonLibrary.Entities.Common.EventLevelEnum EventLevel {get; set; }            
        public virtual CommonLibrary.Entities.Common.ActionOrderEnum ActionOrder {get; set; }            
        public virtual Int64 MetaUserAttribute {get; set; }            
        public virtual String MVCViewName {get; set; }                           
        public virtual String CompanyCode {get; set; }                           
        public virtual String MVCViewActionName {get; set; }                           
        public virtual String EventTarget {get; set; }                           
        public virtual String AssemblyLocation {get; set; }                           
        public virtual String AssemblyClass {get; set; }                           
        public virtual String AssemblyMethod {get; set; }                           
        public virtual Int64 Id {get; set; }            
		
		public void Fill (IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Event")))
				Event = (CommonLibrary.Entities.Common.EventActionEnum)BaseEntity.GetInt32(dr, "Event");

			if (!dr.IsDBNull(dr.GetOrdinal("EventLevel")))
				EventLevel = (CommonLibrary.Entities.Common.EventLevelEnum)BaseEntity.GetInt32(dr, "EventLevel");

			if (!dr.IsDBNull(dr.GetOrdinal("ActionOrder")))
				ActionOrder = (CommonLibrary.Entities.Common.ActionOrderEnum)BaseEntity.GetInt32(dr, "ActionOrder");

			if (!dr.IsDBNull(dr.GetOrdinal("MetaUserAttribute")))
				MetaUserAttribute = BaseEntity.GetInt64(dr, "MetaUserAttribute");
								
			if (!dr.IsDBNull(dr.GetOrdinal("MVCViewName")))
				MVCViewName = BaseEntity.GetString(dr, "MVCViewName");
												
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
				CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
												
			if (!dr.IsDBNull(dr.GetOrdinal("MVCViewActionName")))
				MVCViewActionName = BaseEntity.GetString(dr, "MVCViewActionName");
												
			if (!dr.IsDBNull(dr.GetOrdinal("EventTarget")))
				EventTarget = BaseEntity.GetString(dr, "EventTarget");
												
			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyLocation")))
				AssemblyLocation = BaseEntity.GetString(dr, "AssemblyLocation");
												
			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyClass")))
				AssemblyClass = BaseEntity.GetString(dr, "AssemblyClass");
												
			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyMethod")))
				AssemblyMethod = BaseEntity.GetString(dr, "AssemblyMethod");
												
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
				Id = BaseEntity.GetInt64(dr, "Id");
            
		}

    }
    #endregion //PlatformResourceMetaActionGetByCompanyCodeQueryResultSet

    #region Result set:PlatformResourceMetaActionGetByCompanyCodeQueryResultSet

    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSet : PlatformResourceMetaActionGetByCompanyCodeQueryResultSetGenerated
	{
    }
    #endregion //PlatformResourceMetaActionGetByCompanyCodeQueryResultSet

	#endregion //Result Sets

    #region Insert Table

    /// <summary>
    /// Insert Table Class
    /// </summary>
    public class PlatformResourceMetaActionInsertTable : InsertTable<PlatformResourceMetaAction>, IEnumerable<SqlDataRecord>
	{		
        public PlatformResourceMetaActionInsertTable() {}

        public PlatformResourceMetaActionInsertTable(IEnumerable<PlatformResourceMetaAction> list) : base( list ) {}
		
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord rec = new SqlDataRecord(new SqlMetaData("ResourceName", SqlDbType.NVarChar, 100)
, new SqlMetaData("PersistOrder", SqlDbType.Int)
);

            foreach (PlatformResourceMetaAction item in this)
            {
                rec.SetString(0, item.ResourceName);
				rec.SetInt32(1, item.PersistOrder);
				item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
    #endregion Insert Table

    #region Update Table

    /// <summary>
    /// Update Table Class
    /// </summary>
    public class PlatformResourceMetaActionUpdateTable : UpdateTable<PlatformResourceMetaAction>, IEnumerable<SqlDataRecord>
	{		
        public PlatformResourceMetaActionUpdateTable() {}

        public PlatformResourceMetaActionUpdateTable(IEnumerable<PlatformResourceMetaAction> list) : base( list ) {}
		
        int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord rec = new SqlDataRecord(new SqlMetaData("ResourceName", SqlDbType.NVarChar, 100)
, new SqlMetaData("Id", SqlDbType.BigInt)
, new SqlMetaData("VersionNumber", SqlDbType.Int)
, new SqlMetaData("RowIdx", SqlDbType.Int)
);

            counter = 0;
            foreach (PlatformResourceMetaAction item in this)
            {
                rec.SetString(0, item.ResourceName);
				rec.SetInt64(1, item.Id);
				rec.SetInt32(2, item.VersionNumber);
				rec.SetInt32(3, counter++);
				item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
    #endregion Update Table

    #region Delete Table
    public class PlatformResourceMetaActionDeleteTable : DeleteTable
    {
        public PlatformResourceMetaActionDeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
    #endregion
}
#pragma warning restore 1591
