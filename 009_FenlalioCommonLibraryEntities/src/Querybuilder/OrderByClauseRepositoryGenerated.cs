namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Collections;

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class OrderByClauseRepositoryGenerated : EntityRepository<OrderByClause>
    {
        #region Fields

        #endregion

        #region Constructor

        public OrderByClauseRepositoryGenerated(string databaseName) : base(databaseName) { }

        #endregion

        #region Procedures

        public const string PROC_INSERT = "dbo.OrderByClauseInsert";
        public const string PROC_UPDATE = "dbo.OrderByClauseUpdate";
        public const string PROC_DELETE = "dbo.OrderByClauseDelete";

        protected override string InsertProc => PROC_INSERT;

        protected override string UpdateProc => PROC_UPDATE;

        protected override string DeleteProc => PROC_DELETE;

        #endregion

        #region Template functions

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var retVal = new List<string>();
            return retVal;
        }

		private void AddCommonParameters(DbCommand command, OrderByClause entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Alias", DbType.String, GetDbValue(entity.Alias));
            Database.AddInParameter(command, "Direction", DbType.Int32, GetDbValue(entity.Direction));
            Database.AddInParameter(command, "CustomQueryOrderBy", DbType.Int64, GetDbValue(entity.CustomQueryOrderById));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

		protected override void AddInsertParameters(DbCommand command, OrderByClause entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, OrderByClause entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, OrderByClause entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

		protected override void OnBeforeInsert(OrderByClause entity)
		{
		}

		protected override void OnBeforeUpdate(OrderByClause entity)
		{
		}

		protected override void InsertChildren(OrderByClause entity)
		{
		}

        public override void UpdateChildrenReference(OrderByClause entity)
		{
            base.UpdateChildrenReference(entity);
		}

        protected override void UpdateChildren(OrderByClause entity)
		{
		}

        protected override void DeleteChildren(OrderByClause entity)
		{
		}

		protected override InsertTable<OrderByClause> CreateInsertTable()
        {
            return new OrderByClauseInsertTable();
        }

        protected override UpdateTable<OrderByClause> CreateUpdateTable()
        {
            return new OrderByClauseUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[OrderByClauseBulkCUD]";
        }

		#endregion

		#region Selects

		public override OrderByClause GetById(long Id)
        {
			return GetById(Id, null, false);
        }
        
        public override OrderByClause GetById(long Id, bool? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);
        }
        
        public override OrderByClause GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
			OrderByClause retVal;
            var parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[OrderByClauseGetById]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[OrderByClauseGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            
            return retVal;
        }
        
        public virtual OrderByClause ByCustomQueryOrderBy(long CustomQueryId)
        {
			return ByCustomQueryOrderBy(CustomQueryId, null, false);
        }
        
        public virtual OrderByClause ByCustomQueryOrderBy(long CustomQueryId, bool? GetAuditFields)
        {
			return ByCustomQueryOrderBy(CustomQueryId, GetAuditFields, false);
        }
        
        public virtual OrderByClause ByCustomQueryOrderBy(long CustomQueryId, bool? GetAuditFields, bool ignoreCaches)
        {
			OrderByClause retVal;
            var parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("CustomQueryId", DbType.Int64, GetDbValue(CustomQueryId));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[OrderByClauseByCustomQueryOrderBy]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[OrderByClauseByCustomQueryOrderByWithoutAuditFields]", ignoreCaches, false);
			}
            
            return retVal;
        }
        
		public virtual EntityList<OrderByClause> GetAll()
        {
			return GetAll(null, false);
        }
        
		public virtual EntityList<OrderByClause> GetAll(bool? GetAuditFields)
        {
			return GetAll(GetAuditFields, false);
        }
        
		public virtual EntityList<OrderByClause> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<OrderByClause> retVal;
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList("[dbo].[OrderByClauseGetAll]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList("[dbo].[OrderByClauseGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			
            return retVal;
        }
        
        public virtual EntityList<OrderByClause> BulkLoad(EntityIdListDataRecord OrderByClauseIds, long? StartIdx, long? EndIdx)
        {
			return BulkLoad(OrderByClauseIds, StartIdx, EndIdx, null, false);
        }
        
        public virtual EntityList<OrderByClause> BulkLoad(EntityIdListDataRecord OrderByClauseIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
			return BulkLoad(OrderByClauseIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<OrderByClause> BulkLoad(EntityIdListDataRecord OrderByClauseIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<OrderByClause> retVal;
            var parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("OrderByClauseIds", DbType.Object, GetDbValue(OrderByClauseIds));
            if (OrderByClauseIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1  : StartIdx));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue  : EndIdx));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList(parameters, "[dbo].[OrderByClauseBulkLoad]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[OrderByClauseBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			
            return retVal;
        }

		#endregion
    }

	public class OrderByClauseRepository : OrderByClauseRepositoryGenerated
    {
        #region Constructor

        public OrderByClauseRepository(string databaseName) : base(databaseName) { }

        #endregion
    }

	public class OrderByClauseInsertTable : InsertTable<OrderByClause>, IEnumerable<SqlDataRecord>
    {
        public OrderByClauseInsertTable() : base()
        {
        }

        public OrderByClauseInsertTable(IEnumerable<OrderByClause> list) : base(list) { }

		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord rec = new SqlDataRecord(
				new SqlMetaData("Alias", SqlDbType.NVarChar, 100),
				new SqlMetaData("Direction", SqlDbType.Int),
				new SqlMetaData("CustomQueryOrderBy", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
			);
			foreach (OrderByClause item in this)
			{
                rec.SetString(0, item.Alias);
                rec.SetInt32(1, (int)item.Direction);
                rec.SetInt64(2, item.CustomQueryOrderById);
                rec.SetInt32(3, item.PersistOrder);
				item.PrepareDataRecord(rec);
				yield return rec;
			}
		}
	}
}
