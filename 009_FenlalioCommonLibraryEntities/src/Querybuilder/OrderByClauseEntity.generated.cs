using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using System.Linq;
using System.Transactions;

using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;


using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class QueryParameterRepositoryGenerated : EntityRepository<QueryParameter>
	{	
		public const string PROC_INSERT = "dbo.QueryParameterInsert";
		public const string PROC_UPDATE = "dbo.QueryParameterUpdate";
		public const string PROC_DELETE = "dbo.QueryParameterDelete";
		
		#region Constructor
		public QueryParameterRepositoryGenerated(string databaseName) : 
				base(databaseName)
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

		public override List<string> getObjectNamesWhichHaveReferences2me() {
			var schemaNames = new List<string>() { };
			return schemaNames;
		}

		private void AddCommonParameters(DbCommand command, QueryParameter entity, int mode)
        {
			if(mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "DataType", DbType.Int32, GetDbValue(entity.DataType));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(System.Data.Common.DbCommand command, QueryParameter entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, QueryParameter entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(System.Data.Common.DbCommand command, QueryParameter entity)
		{	
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		protected override void OnBeforeInsert(QueryParameter entity)
        {
		}
		
		protected override void OnBeforeUpdate(QueryParameter entity)
        {		
		}
		
		protected override void InsertChildren(QueryParameter entity)
        {
		}
		
		public override void UpdateChildrenReference(QueryParameter entity)
        {
			base.UpdateChildrenReference(entity);
        }
        
		protected override void UpdateChildren(QueryParameter entity)
        {
		}
        
		protected override void DeleteChildren(QueryParameter entity)
        {
		}
		
		protected override InsertTable<QueryParameter> CreateInsertTable()
		{
			return new QueryParameterInsertTable();
		}
		
		protected override UpdateTable<QueryParameter> CreateUpdateTable()
		{
			return new QueryParameterUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[QueryParameterBulkCUD]";
		}
		
		#endregion
		
		#region Public SELECT Procedures
		/// <summary>
		/// Loads an instance of QueryParameter from the database using a unique key
		/// </summary>
		/// <returns>QueryParameter</returns>
		/// 
		public override QueryParameter GetById(long Id)
        {
			return GetById(Id, null);
		}

		/// <summary>
		/// Loads an instance of QueryParameter from the database using a unique key
		/// </summary>
		/// <returns>QueryParameter</returns>
		public override QueryParameter GetById(long Id, bool? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);
		}
		
		public override QueryParameter GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
			QueryParameter entity;
			RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
			paramCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if ((GetAuditFields != null) && GetAuditFields.Value) 
			{
				entity = this.GetCustom(paramCollection, "[dbo].[QueryParameterGetById]", ignoreCaches, true);
			}
			else
			{
				entity = this.GetCustom(paramCollection, "[dbo].[QueryParameterGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
		
		/// <summary>
		/// Loads all instances of QueryParameter from the database.
		/// </summary>
		/// <returns>EntityList</returns>
		public virtual EntityList<QueryParameter> GetAll()
        {
			return GetAll(null, false);
		}
		
		public virtual EntityList<QueryParameter> GetAll(bool? GetAuditFields)
        {
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<QueryParameter> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<QueryParameter> entityCollection;
			if ((GetAuditFields != null) && GetAuditFields.Value) 
			{
				entityCollection = GetCustomList("[dbo].[QueryParameterGetAll]", ignoreCaches, true);
			}
			else
			{
				entityCollection = GetCustomList("[dbo].[QueryParameterGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return entityCollection;
		}
		
		public virtual EntityList<QueryParameter> BulkLoad(EntityIdListDataRecord QueryParameterIds, long? StartIdx, long? EndIdx)
        {
			return BulkLoad(QueryParameterIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<QueryParameter> BulkLoad(EntityIdListDataRecord QueryParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
			return BulkLoad(QueryParameterIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<QueryParameter> BulkLoad(EntityIdListDataRecord QueryParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<QueryParameter> entityCollection;
			RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
			paramCollection.AddInParameter("QueryParameterIds", DbType.Object, GetDbValue(QueryParameterIds));
			if (QueryParameterIds == null) {
				paramCollection.Last().Value = null;
			}
			paramCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			paramCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
			if ((GetAuditFields != null) && GetAuditFields.Value) 
			{
				entityCollection = GetCustomList(paramCollection, "[dbo].[QueryParameterBulkLoad]", ignoreCaches, true);
			}
			else
			{
				entityCollection = GetCustomList(paramCollection, "[dbo].[QueryParameterBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return entityCollection;
		}
		#endregion
	}
	
	/// <summary>
	/// Inherits <see cref="QueryParameterRepositoryGenerated" /> to provide any extended CRUD functionality.
	/// </summary>
	public class QueryParameterRepository : QueryParameterRepositoryGenerated
	{
		public QueryParameterRepository(string databaseName) : base(databaseName)
        { }
	}

	public class QueryParameterInsertTable : InsertTable<QueryParameter>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{

		public QueryParameterInsertTable() 
		{ }
		
		public QueryParameterInsertTable(IEnumerable<QueryParameter> list) : base(list)
		{ }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
			var sqlRec = new Microsoft.SqlServer.Server.SqlDataRecord(
				new Microsoft.SqlServer.Server.SqlMetaData("Name", System.Data.SqlDbType.NVarChar, (long)100),
				new Microsoft.SqlServer.Server.SqlMetaData("DataType", System.Data.SqlDbType.Int),
				new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
			);


			using (var e = (this as List<QueryParameter>).GetEnumerator())
			{
				while (e.MoveNext())
				{
					var item = e.Current;
					if (item.Name != null)
					{
						sqlRec.SetString(0, item.Name);
					}
					else
					{
						sqlRec.SetDBNull(0);
					}
					sqlRec.SetInt32(1, (int)item.DataType);
					sqlRec.SetInt32(2, item.PersistOrder);
					item.PrepareDataRecord(sqlRec);
					yield return sqlRec;
				}
			}
		}
	}
}
