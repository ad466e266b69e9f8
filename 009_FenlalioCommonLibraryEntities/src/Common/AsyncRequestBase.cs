using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// A repository which manages the loading and saving of the entities
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AsyncRequestRepositoryGenerated : EntityRepository<AsyncRequest>
    {
        public const string PROC_INSERT = "dbo.AsyncRequestInsert";
        public const string PROC_UPDATE = "dbo.AsyncRequestUpdate";
        public const string PROC_DELETE = "dbo.AsyncRequestDelete";

        public AsyncRequestRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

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
		
        /// <summary>
        /// Gets the names of the tables which have references on this object
        /// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> retList = new List<string>();
			return retList;
		}

        /// <summary>
        /// Adds the common parameters to the database command
        /// </summary>
        /// <param name="command">The command to add parameters to</param>
        /// <param name="entity">The entity in context</param>
        private void AddCommonParameters(DbCommand command, AsyncRequest entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
            }
                Database.AddInParameter(command, "EntityIdentifier", System.Data.DbType.Int64, GetDbValue(entity.EntityIdentifier));
            Database.AddInParameter(command, "EntityUniqueIdentifier", System.Data.DbType.String, GetDbValue(entity.EntityUniqueIdentifier));
            Database.AddInParameter(command, "EntityType", System.Data.DbType.String, GetDbValue(entity.EntityType));
            Database.AddInParameter(command, "ContentData", System.Data.DbType.String, GetDbValue(entity.ContentData));
            Database.AddInParameter(command, "FeedbackData", System.Data.DbType.String, GetDbValue(entity.FeedbackData));
            Database.AddInParameter(command, "UserCode", System.Data.DbType.String, GetDbValue(entity.UserCode));
            Database.AddInParameter(command, "CompanyCode", System.Data.DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "State", System.Data.DbType.Int32, GetDbValue(entity.State));
                Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, AsyncRequest entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, AsyncRequest entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, AsyncRequest entity)
        {
            Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }

        /// <summary>
        /// This event is fired before an entity is inserted
        /// </summary>
        protected override void OnBeforeInsert(AsyncRequest entity)
        {
        }

        /// <summary>
        /// This event is fired before an entity is updated
        /// </summary>
        protected override void OnBeforeUpdate(AsyncRequest entity)
        {
        }

		protected override void InsertChildren(AsyncRequest entity)
		{
		}

        public override void UpdateChildrenReference(AsyncRequest entity)
        {
            base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(AsyncRequest entity)
		{
		}
        protected override void DeleteChildren(AsyncRequest entity)
        {
        }

        /// <summary>
        /// Creates an instance of InsertTable for bulk inserts.
        /// </summary>
        protected override InsertTable<AsyncRequest> CreateInsertTable()
        {
            return new AsyncRequestInsertTable();
        }

        /// <summary>
        /// Creates an instance of UpdateTable for bulk updates.
        /// </summary>
        protected override UpdateTable<AsyncRequest> CreateUpdateTable()
        {
            return new AsyncRequestUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
			return "[dbo].[AsyncRequestBulkCUD]";
        }


        /// <summary>
		/// Gets AsyncRequest entities by CompanyUserAndEntityId
		/// </summary>
		public virtual EntityList<AsyncRequest> AsyncRequestGetByCompanyUserAndEntityId(AsyncRequestGetByCompanyUserAndEntityIdQueryParameters args)
		{
			return AsyncRequestGetByCompanyUserAndEntityId(args, false);
		}

        /// <summary>
        /// Gets AsyncRequest entities by CompanyUserAndEntityId
        /// </summary>
        public virtual EntityList<AsyncRequest> AsyncRequestGetByCompanyUserAndEntityId(AsyncRequestGetByCompanyUserAndEntityIdQueryParameters args, bool ignoreCaches)
        {
			EntityList<AsyncRequest> entityList;
				RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("CompanyCode", System.Data.DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
				parameters.AddInParameter("UserCode", System.Data.DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
				parameters.AddInParameter("EntityIdentifier", System.Data.DbType.Int64, GetDbValue(args.EntityIdentifier, args.AddJokerCharToTextFields));
				parameters.AddInParameter("EntityType", System.Data.DbType.String, GetDbValue(args.EntityType, args.AddJokerCharToTextFields));
                                entityList = GetCustomList(parameters, "[dbo].[AsyncRequestAsyncRequestGetByCompanyUserAndEntityId]", ignoreCaches, args.GetAuditFields == null ? false : (bool)args.GetAuditFields, null);
            return entityList;
        }

		public virtual AsyncRequest GetAsyncRequestByEntityIdentifier(long EntityIdentifier)
		{
			return GetAsyncRequestByEntityIdentifier(EntityIdentifier, null, false);
		}

		public virtual AsyncRequest GetAsyncRequestByEntityIdentifier(long EntityIdentifier, bool? GetAuditFields)
		{
			return GetAsyncRequestByEntityIdentifier(EntityIdentifier, GetAuditFields, false);
		}

        public virtual AsyncRequest GetAsyncRequestByEntityIdentifier(long EntityIdentifier, bool? GetAuditFields, bool ignoreCaches)
        {
            AsyncRequest entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("EntityIdentifier", System.Data.DbType.Int64, GetDbValue(EntityIdentifier));
            if (GetAuditFields != null && (bool)GetAuditFields)
            {
                entity = GetCustom(parameters, "[dbo].[AsyncRequestGetAsyncRequestByEntityIdentifier]",ignoreCaches,true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[AsyncRequestGetAsyncRequestByEntityIdentifierWithoutAuditFields]",ignoreCaches,false);
            }
            return entity;
        }
		public virtual AsyncRequest GetAsyncRequestByUniqueIdentifier(string AsyncRequestUniqueIdentifier)
		{
			return GetAsyncRequestByUniqueIdentifier(AsyncRequestUniqueIdentifier, null, false);
		}

		public virtual AsyncRequest GetAsyncRequestByUniqueIdentifier(string AsyncRequestUniqueIdentifier, bool? GetAuditFields)
		{
			return GetAsyncRequestByUniqueIdentifier(AsyncRequestUniqueIdentifier, GetAuditFields, false);
		}

        public virtual AsyncRequest GetAsyncRequestByUniqueIdentifier(string AsyncRequestUniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
        {
            AsyncRequest entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AsyncRequestUniqueIdentifier", System.Data.DbType.String, GetDbValue(AsyncRequestUniqueIdentifier));
            if (GetAuditFields != null && (bool)GetAuditFields)
            {
                entity = GetCustom(parameters, "[dbo].[AsyncRequestGetAsyncRequestByUniqueIdentifier]",ignoreCaches,true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[AsyncRequestGetAsyncRequestByUniqueIdentifierWithoutAuditFields]",ignoreCaches,false);
            }
            return entity;
        }
		public override AsyncRequest GetById(long Id)
        {
            return GetById(Id, null, false);
        }

		public override AsyncRequest GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets an object by primary key
        /// </summary>
        public override AsyncRequest GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            AsyncRequest entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
			        if (GetAuditFields != null && (bool)GetAuditFields)
            {
				entity = GetCustom(parameters, "[dbo].[AsyncRequestGetById]",ignoreCaches,true);
            }
            else
            {
				entity = GetCustom(parameters, "[dbo].[AsyncRequestGetByIdWithoutAuditFields]",ignoreCaches,false);
            }
            return entity;
        }
		
        /// <summary>
        /// Gets all the available entities
        /// </summary>
        public virtual EntityList<AsyncRequest> GetAll()
        {
            return GetAll(null, false);
        }
		
        /// <summary>
        /// Gets all the available entities
        /// </summary>
        public virtual EntityList<AsyncRequest> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets all the available entities
        /// </summary>
        public virtual EntityList<AsyncRequest> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AsyncRequest> entityList;
			if (GetAuditFields != null && (bool)GetAuditFields)
            {
                entityList = GetCustomList("[dbo].[AsyncRequestGetAll]",ignoreCaches,true);
            }
            else
            {
                entityList = GetCustomList("[dbo].[AsyncRequestGetAllWithoutAuditFields]",ignoreCaches,false);
            }
            return entityList;
        }
		
		public virtual EntityList<AsyncRequest> BulkLoad(EntityIdListDataRecord AsyncRequestIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(AsyncRequestIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<AsyncRequest> BulkLoad(EntityIdListDataRecord AsyncRequestIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(AsyncRequestIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Gets all the available entities for the bulk loaded entity identifiers
        /// </summary>
        public virtual EntityList<AsyncRequest> BulkLoad(EntityIdListDataRecord AsyncRequestIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AsyncRequest> entityList;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AsyncRequestIds", System.Data.DbType.Object, GetDbValue(AsyncRequestIds));
			            if(AsyncRequestIds == null){
				parameters.Last().Value = null;
			}
						parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx ??  1));
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
			
			if (GetAuditFields != null && (bool)GetAuditFields)
            {
                entityList = GetCustomList(parameters, "[dbo].[AsyncRequestBulkLoad]",ignoreCaches,true, null);
            }
            else
            {
                entityList = GetCustomList(parameters, "[dbo].[AsyncRequestBulkLoadWithoutAuditFields]",ignoreCaches,false, null);
            }
            return entityList;
        }         
    }
	
    /// <summary>
    /// AsyncRequestRepository is used to load AsyncRequest entities from a datasource using generated stored procedures.
    /// Repository provides methods to create, update and delete AsyncRequest entities.
    /// </summary>
    public class AsyncRequestRepository : AsyncRequestRepositoryGenerated
    {
        public AsyncRequestRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
	public class AsyncRequestGetByCompanyUserAndEntityIdQueryParameters : BaseEntity4Search
	{
		public string CompanyCode
		{
			get;
			set;
		}

		public string UserCode
		{
			get;
			set;
		}

		public long EntityIdentifier
		{
			get;
			set;
		}

		public string EntityType
		{
			get;
			set;
		}

		public bool? GetAuditFields
		{
			get;
			set;
		}
	}

	public class AsyncRequestInsertTable : InsertTable<AsyncRequest>, IEnumerable<SqlDataRecord>
    {
        public AsyncRequestInsertTable()
        {
        }

        public AsyncRequestInsertTable(IEnumerable<AsyncRequest> list)
            : base(list)
        {
        }

        /// <summary>
        /// Creates records which will be inserted into the database
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("EntityIdentifier", SqlDbType.BigInt),
                new SqlMetaData("EntityUniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("EntityType", SqlDbType.NVarChar, 200),
                new SqlMetaData("ContentData", SqlDbType.NVarChar, 4000),
                new SqlMetaData("FeedbackData", SqlDbType.NVarChar, 4000),
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 200),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 200),
				new SqlMetaData("State", System.Data.SqlDbType.Int),
                new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
                );

            foreach (AsyncRequest o in this)
            {
				record.SetInt64(0, o.EntityIdentifier);
                if (o.EntityUniqueIdentifier != null)
                {
                    record.SetString(1, o.EntityUniqueIdentifier);
                }
                else
                {
                    record.SetDBNull(1);
                }
                if (o.EntityType != null)
                {
                    record.SetString(2, o.EntityType);
                }
                else
                {
                    record.SetDBNull(2);
                }
                if (o.ContentData != null)
                {
                    record.SetString(3, o.ContentData);
                }
                else
                {
                    record.SetDBNull(3);
                }
                if (o.FeedbackData != null)
                {
                    record.SetString(4, o.FeedbackData);
                }
                else
                {
                    record.SetDBNull(4);
                }
                record.SetString(5, o.UserCode);
                record.SetString(6, o.CompanyCode);
				record.SetInt32(7, (int)o.State);
                record.SetInt32(8, o.PersistOrder);
                o.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

	public class AsyncRequestUpdateTable : UpdateTable<AsyncRequest>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;
        public AsyncRequestUpdateTable()
        {
        }

        public AsyncRequestUpdateTable(IEnumerable<AsyncRequest> list)
            : base(list)
        {
        }

        /// <summary>
        /// Creates records which will be updated in the database
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("EntityIdentifier", SqlDbType.BigInt),
                new SqlMetaData("EntityUniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("EntityType", SqlDbType.NVarChar, 200),
                new SqlMetaData("ContentData", SqlDbType.NVarChar, 4000),
                new SqlMetaData("FeedbackData", SqlDbType.NVarChar, 4000),
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 200),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 200),
				new SqlMetaData("State", System.Data.SqlDbType.Int),
				new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
                );
            counter = 0;
            foreach (AsyncRequest o in this)
            {
				record.SetInt64(0, o.EntityIdentifier);
                if (o.EntityUniqueIdentifier != null)
                {
                    record.SetString(1, o.EntityUniqueIdentifier);
                }
                else
                {
                    record.SetDBNull(1);
                }
                if (o.EntityType != null)
                {
                    record.SetString(2, o.EntityType);
                }
                else
                {
                    record.SetDBNull(2);
                }
                if (o.ContentData != null)
                {
                    record.SetString(3, o.ContentData);
                }
                else
                {
                    record.SetDBNull(3);
                }
                if (o.FeedbackData != null)
                {
                    record.SetString(4, o.FeedbackData);
                }
                else
                {
                    record.SetDBNull(4);
                }
                record.SetString(5, o.UserCode);
                record.SetString(6, o.CompanyCode);
				record.SetInt32(7, (int)o.State);
				record.SetInt64(8, o.Id);
				record.SetInt32(9, o.VersionNumber);
				record.SetInt32(10, counter++);
				o.PrepareDataRecord(record);
				yield return record;
            }
        }
    }

	public class AsyncRequestDeleteTable : DeleteTable
    {
        public AsyncRequestDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
