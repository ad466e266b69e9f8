using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class BatchInputProcessResultRepositoryGenerated : EntityRepository<BatchInputProcessResult>
	{
	
		public const string PROC_INSERT="dbo.BatchInputProcessResultInsert";
		public const string PROC_UPDATE="dbo.BatchInputProcessResultUpdate";
		public const string PROC_DELETE="dbo.BatchInputProcessResultDelete";
		  public BatchInputProcessResultRepositoryGenerated(string databaseName) : base(databaseName)
        { } 
		protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }
        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }
        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> tmpList = new List<string>();
			return tmpList;
		}
        private void AddCommonParameters(DbCommand command, BatchInputProcessResult entity, int mode)
        {
            if (mode == 2)
            {
             	Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
			Database.AddInParameter(command, "ExecutedDate", DbType.DateTime2 , GetDbValue(entity.ExecutedDate));
           	Database.AddInParameter(command, "ZipFile", DbType.Int64, GetDbValue(entity.ZipFileId));
           	Database.AddInParameter(command, "BatchInputProcessResults", DbType.Int64, GetDbValue(entity.BatchInputProcessResultsId));
           	Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
		protected override void AddInsertParameters(DbCommand command, BatchInputProcessResult entity)
        {
            AddCommonParameters(command, entity, 1);
        }
    	protected override void AddUpdateParameters(DbCommand command, BatchInputProcessResult entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        protected override void AddDeleteParameters(DbCommand command, BatchInputProcessResult entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
		protected override void OnBeforeInsert(BatchInputProcessResult entity)
        {
            //Can be used by the subclasses. Leave it empty.
        }
        protected override void OnBeforeUpdate(BatchInputProcessResult entity)
        {
            //Can be used by the subclasses. Leave it empty.
        }
        protected override void InsertChildren(BatchInputProcessResult entity)
        {
        }
		
		public override void UpdateChildrenReference(BatchInputProcessResult entity)
		{
			base.UpdateChildrenReference(entity);
		}
        /// <summary>
        /// Child updates should never be done - since the Tables that should be updated from here have references to each other
        /// so updating them here would violate the foreign keys.
        /// These updates should be done on a higher level (I think :)!
        /// </summary>
        /// <param name="entity"></param>
        protected override void UpdateChildren(BatchInputProcessResult entity)
        {
        }
        protected override void DeleteChildren(BatchInputProcessResult entity)
        {}
        protected override InsertTable<BatchInputProcessResult> CreateInsertTable()
        {
            return new BatchInputProcessResultInsertTable();
        }
        protected override UpdateTable<BatchInputProcessResult> CreateUpdateTable()
        {
            return new BatchInputProcessResultUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[BatchInputProcessResultBulkCUD]";
        }
 	/// <summary>
        /// Returns a BatchInputProcessResult matching the given Id. (Audit fields are included only when requested)
        /// </summary>
        public override BatchInputProcessResult GetById(long Id)
        {
        	return GetById(Id, null);
        }
        /// <summary>
        /// Returns a BatchInputProcessResult matching the given Id. (Audit fields are included only when requested)
        /// </summary>
        public override BatchInputProcessResult GetById(long Id, bool? GetAuditFields)
        {
        	return GetById(Id, GetAuditFields, false);
        }
        public override BatchInputProcessResult GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
           	BatchInputProcessResult result;
           	RepositoryParameterCollection Parameters = new RepositoryParameterCollection();
			Parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
			 	result = GetCustom(Parameters, "[dbo].[BatchInputProcessResultGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(Parameters, "[dbo].[BatchInputProcessResultGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            return result;
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> GetByZipFile(long ZipFileId)
        {
            return GetByZipFile(ZipFileId, null);
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> GetByZipFile(long ZipFileId, bool? GetAuditFields)
        {
            return GetByZipFile(ZipFileId, GetAuditFields, false);
        }
        public virtual EntityList<BatchInputProcessResult> GetByZipFile(long ZipFileId, bool? GetAuditFields, bool ignoreCaches)
        {
           	EntityList<BatchInputProcessResult> result;
           	RepositoryParameterCollection Parameters = new RepositoryParameterCollection();
            Parameters.AddInParameter("ZipFileId", DbType.Int64, GetDbValue(ZipFileId));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
    			result = GetCustomList(Parameters, "[dbo].[BatchInputProcessResultGetByZipFile]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(Parameters, "[dbo].[BatchInputProcessResultGetByZipFileWithoutAuditFields]", ignoreCaches, false);
			}            
            return result;
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> ByBatchInputProcessResults(long BatchInputProcessId)
        {
            return ByBatchInputProcessResults(BatchInputProcessId, null);
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> ByBatchInputProcessResults(long BatchInputProcessId, bool? GetAuditFields)
        {
            return ByBatchInputProcessResults(BatchInputProcessId, GetAuditFields, false);
        }
        public virtual EntityList<BatchInputProcessResult> ByBatchInputProcessResults(long BatchInputProcessId, bool? GetAuditFields, bool ignoreCaches)
        {
           	EntityList<BatchInputProcessResult> result;
           	RepositoryParameterCollection Parameters = new RepositoryParameterCollection();
            Parameters.AddInParameter("BatchInputProcessId", DbType.Int64, GetDbValue(BatchInputProcessId));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
    			result = GetCustomList(Parameters, "[dbo].[BatchInputProcessResultByBatchInputProcessResults]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(Parameters, "[dbo].[BatchInputProcessResultByBatchInputProcessResultsWithoutAuditFields]", ignoreCaches, false);
			}            
            return result;
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> GetAll()
        {
            return GetAll(null);
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<BatchInputProcessResult> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
           	EntityList<BatchInputProcessResult> result;
			if (GetAuditFields != null && GetAuditFields.Value)
			{
    			result = GetCustomList("[dbo].[BatchInputProcessResultGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[BatchInputProcessResultGetAllWithoutAuditFields]", ignoreCaches, false);
			}          
            return result;
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> BulkLoad(EntityIdListDataRecord BatchInputProcessResultIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(BatchInputProcessResultIds, StartIdx, EndIdx, null);
        }
        /// <summary>
        /// Returns a EntityList of BatchInputProcessResult that satisfy the given criteria.
        /// </summary>
        public virtual EntityList<BatchInputProcessResult> BulkLoad(EntityIdListDataRecord BatchInputProcessResultIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(BatchInputProcessResultIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<BatchInputProcessResult> BulkLoad(EntityIdListDataRecord BatchInputProcessResultIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
           	EntityList<BatchInputProcessResult> result;
           	RepositoryParameterCollection Parameters = new RepositoryParameterCollection();
            Parameters.AddInParameter("BatchInputProcessResultIds", DbType.Object, GetDbValue(BatchInputProcessResultIds));
			if(BatchInputProcessResultIds == null){
				Parameters.Last().Value = null;
			}
			Parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx:1));
			Parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx:long.MaxValue));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
    			result = GetCustomList(Parameters, "[dbo].[BatchInputProcessResultBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(Parameters, "[dbo].[BatchInputProcessResultBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}            
            return result;
        }
	}
}
