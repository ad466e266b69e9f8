namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Collections;
	using System.Linq;

	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Alerts;
	using Fenlalio.CommonLibrary.Entities.Events;
	using Fenlalio.CommonLibrary.Entities.Querybuilder;
	using Fenlalio.CommonLibrary.Entities.Security;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	// This class is marked as abstract so it cannot be accidentally deployed without the inheriting class
	public abstract class QueryResultColumnRepositoryGenerated : EntityRepository<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn>
	{
		#region Procedures

		public const string PROC_INSERT = "dbo.QueryResultColumnInsert";
		public const string PROC_UPDATE = "dbo.QueryResultColumnUpdate";
		public const string PROC_DELETE = "dbo.QueryResultColumnDelete";

		#endregion

		#region Constructors

		public QueryResultColumnRepositoryGenerated(string databaseName) : base(databaseName){}
		#endregion

		#region Overridden Properties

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

		#endregion

		#region Overridden Methods

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			var result = new List<string>();
			return result;
		}

		/// <summary>
		/// Adds the common parameters for insert and update CUD operations
		/// </summary>
		/// <param name="command">the command to add the parameters to</param>
		/// <param name="entity">the entity being upserted</param>
		/// <param name="mode">1 for insert, 2 for update</param>
		private void AddCommonParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity, int mode)
		{
			if (mode == 2) // update only
			{
				//invoke the Database object to set the command parameters
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}

			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "Title", DbType.String, GetDbValue(entity.Title));

			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "ColumnName", DbType.String, GetDbValue(entity.ColumnName));

			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "ColumnType", DbType.Int32, GetDbValue(entity.ColumnType));

			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "DataType", DbType.Int32, GetDbValue(entity.DataType));

			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "IsVisible", DbType.Boolean, GetDbValue(entity.IsVisible));

			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "CustomQueryResultColumns", DbType.Int64, GetDbValue(entity.CustomQueryResultColumnsId));

			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

		}

		protected override void AddInsertParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity)
		{
			//invoke the Database object to set the command parameters
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

		}

		protected override void OnBeforeInsert(QueryResultColumn entity)
		{
			// overrideable method to allow type specific stuff to be called before the Insert statement
		}

		protected override void OnBeforeUpdate(QueryResultColumn entity)
		{
			// overrideable method to allow type specific stuff to be called before the update statement
		}

		protected override void InsertChildren(Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity)
		{
    	}

    public override void UpdateChildrenReference(Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity)
    {
      base.UpdateChildrenReference (entity);
    }
		protected override void UpdateChildren(Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity)
		{
		}

		protected override void DeleteChildren(Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entity)
		{
		}

		protected override InsertTable<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CreateInsertTable()
		{
			return new QueryResultColumnInsertTable();
		}

		protected override UpdateTable<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CreateUpdateTable()
		{
			return new QueryResultColumnUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[QueryResultColumnBulkCUD]";
		}

		public override Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn GetById(long Id)
		{
			return GetById(Id, default(bool?), false);
		}
		public override Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		public override Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			QueryResultColumn result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[QueryResultColumnGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[QueryResultColumnGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> ByCustomQueryResultColumns(long CustomQueryId)
		{
			return ByCustomQueryResultColumns(CustomQueryId, default(bool?), false);
		}
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> ByCustomQueryResultColumns(long CustomQueryId, bool? GetAuditFields)
		{
			return ByCustomQueryResultColumns(CustomQueryId, GetAuditFields, false);
		}
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> ByCustomQueryResultColumns(long CustomQueryId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CustomQueryId", DbType.Int64, GetDbValue(CustomQueryId));


			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[QueryResultColumnByCustomQueryResultColumns]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[QueryResultColumnByCustomQueryResultColumnsWithoutAuditFields]", ignoreCaches);
			}
			return result;
		}
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> GetAll()
		{
			return GetAll(default(bool?), false);
		}
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> result;

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[QueryResultColumnGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[QueryResultColumnGetAllWithoutAuditFields]", ignoreCaches);
			}
			return result;
		}

		public virtual EntityList<QueryResultColumn> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord QueryResultColumnIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(QueryResultColumnIds, StartIdx, EndIdx, default(bool?), false);
		}
		public virtual EntityList<QueryResultColumn> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord QueryResultColumnIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(QueryResultColumnIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<QueryResultColumn> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord QueryResultColumnIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<QueryResultColumn> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("QueryResultColumnIds", DbType.Object, GetDbValue(QueryResultColumnIds));
			if (QueryResultColumnIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			result = GetCustomList(parameters, "[dbo].[QueryResultColumnBulkLoad]", ignoreCaches, true);
			}
			else
			{
			result = GetCustomList(parameters, "[dbo].[QueryResultColumnBulkLoadWithoutAuditFields]", ignoreCaches);
			}
			return result;
		}
		#endregion

	}

	public class QueryResultColumnRepository : QueryResultColumnRepositoryGenerated
	{
		public QueryResultColumnRepository(string databaseName) : base(databaseName){}
	}

	// ****** QueryResultColumnInsertTable ****** //
	public class QueryResultColumnInsertTable : InsertTable<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{

		public QueryResultColumnInsertTable(){}
		public QueryResultColumnInsertTable(IEnumerable<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> list)	: base(list){}

		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			var rec = new Microsoft.SqlServer.Server.SqlDataRecord(
				new Microsoft.SqlServer.Server.SqlMetaData("Title", SqlDbType.NVarChar, 100),
				new Microsoft.SqlServer.Server.SqlMetaData("ColumnName", SqlDbType.NVarChar, 100),
				new Microsoft.SqlServer.Server.SqlMetaData("ColumnType", SqlDbType.Int),
				new Microsoft.SqlServer.Server.SqlMetaData("DataType", SqlDbType.Int),
				new Microsoft.SqlServer.Server.SqlMetaData("IsVisible", SqlDbType.Bit),
				new Microsoft.SqlServer.Server.SqlMetaData("CustomQueryResultColumns", SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int)
			);

			foreach (var entity in this)
			{
				if (entity.Title != null)
				{
					rec.SetString(0, entity.Title);
				}
				else
				{
					rec.SetDBNull(0);
				}
				if (entity.ColumnName != null)
				{
					rec.SetString(1, entity.ColumnName);
				}
				else
				{
					rec.SetDBNull(1);
				}
				rec.SetInt32(2, (int)entity.ColumnType);
				rec.SetInt32(3, (int)entity.DataType);
				if (entity.IsVisible != null)
				{
					rec.SetBoolean(4, entity.IsVisible.Value);
				}
				else
				{
					rec.SetDBNull(4);
				}
				if (entity.CustomQueryResultColumnsId != null)
				{
					rec.SetInt64(5, entity.CustomQueryResultColumnsId.Value);
				}
				else
				{
					rec.SetDBNull(5);
				}
				rec.SetInt32(6, entity.PersistOrder);
				entity.PrepareDataRecord(rec);
				yield return rec;
			}
		}
	}
	// ****** QueryResultColumnUpdateTable ****** //
	public class QueryResultColumnUpdateTable : UpdateTable<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{

		private int counter;

		public QueryResultColumnUpdateTable(){}
		public QueryResultColumnUpdateTable(IEnumerable<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> list)	: base(list){}

		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			var rec = new Microsoft.SqlServer.Server.SqlDataRecord(
				new Microsoft.SqlServer.Server.SqlMetaData("Title", SqlDbType.NVarChar, 100),
				new Microsoft.SqlServer.Server.SqlMetaData("ColumnName", SqlDbType.NVarChar, 100),
				new Microsoft.SqlServer.Server.SqlMetaData("ColumnType", SqlDbType.Int),
				new Microsoft.SqlServer.Server.SqlMetaData("DataType", SqlDbType.Int),
				new Microsoft.SqlServer.Server.SqlMetaData("IsVisible", SqlDbType.Bit),
				new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("CustomQueryResultColumns", SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int),
				new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int)
			);

			counter = 0;
			foreach (var entity in this)
			{
				if (entity.Title != null)
				{
					rec.SetString(0, entity.Title);
				}
				else
				{
					rec.SetDBNull(0);
				}
				if (entity.ColumnName != null)
				{
					rec.SetString(1, entity.ColumnName);
				}
				else
				{
					rec.SetDBNull(1);
				}
				rec.SetInt32(2, (int)entity.ColumnType);
				rec.SetInt32(3, (int)entity.DataType);
				if (entity.IsVisible != null)
				{
					rec.SetBoolean(4, entity.IsVisible.Value);
				}
				else
				{
					rec.SetDBNull(4);
				}
				rec.SetInt64(5, entity.Id);
				if (entity.CustomQueryResultColumnsId != null)
				{
					rec.SetInt64(6, entity.CustomQueryResultColumnsId.Value);
				}
				else
				{
					rec.SetDBNull(6);
				}
				rec.SetInt32(7, entity.VersionNumber);
				rec.SetInt32(8, counter++);
				entity.PrepareDataRecord(rec);
				yield return rec;
			}
		}
	}
	// ****** QueryResultColumnDeleteTable ****** //
	public class QueryResultColumnDeleteTable : DeleteTable
	{
		public QueryResultColumnDeleteTable(IEnumerable<long> items)	: base(items){}
	}

}
