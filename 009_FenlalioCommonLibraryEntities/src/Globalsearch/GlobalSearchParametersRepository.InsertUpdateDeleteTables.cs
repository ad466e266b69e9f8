using System;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Attributes;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class GlobalSearchParametersRepositoryGenerated : EntityRepository<GlobalSearchParameters>
    {
		public const string PROC_INSERT = "dbo.GlobalSearchParametersInsert";
		public const string PROC_UPDATE = "dbo.GlobalSearchParametersUpdate";
		public const string PROC_DELETE = "dbo.GlobalSearchParametersDelete";
	
		public GlobalSearchParametersRepositoryGenerated(string databaseName)
		    : base(databaseName)
		{
		}
		
		protected override string InsertProc { get { return PROC_INSERT; } }		
		protected override string UpdateProc { get { return PROC_UPDATE; } }		
		protected override string DeleteProc { get { return PROC_DELETE; } }		
		
	    public override List<string> getObjectNamesWhichHaveReferences2me()
	    {
	        var s = new List<string>();
	        return s;
	    }
	
	    private void AddCommonParameters(DbCommand command, GlobalSearchParameters entity, int mode)
		{
			if (mode == 2)
			{
					Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "AllWords2Search", DbType.String, GetDbValue(entity.AllWords2Search));
			Database.AddInParameter(command, "ExactPhrase2Search", DbType.String, GetDbValue(entity.ExactPhrase2Search));
			Database.AddInParameter(command, "OneOrMoreWords2Search", DbType.String, GetDbValue(entity.OneOrMoreWords2Search));
			Database.AddInParameter(command, "WordsToExclude2Search", DbType.String, GetDbValue(entity.WordsToExclude2Search));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "StartIdx", DbType.Int32, GetDbValue(entity.StartIdx));
			Database.AddInParameter(command, "EndIdx", DbType.Int32, GetDbValue(entity.EndIdx));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		protected override void AddInsertParameters(DbCommand command, GlobalSearchParameters entity)
	    {
	        AddCommonParameters(command, entity, 1);
	    }
	
	    protected override void AddUpdateParameters(DbCommand command, GlobalSearchParameters entity)
	    {
	        AddCommonParameters(command, entity, 2);
	    }
	
	    protected override void AddDeleteParameters(DbCommand command, GlobalSearchParameters entity)
	    {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
	    }	
	
	    protected override void OnBeforeInsert(GlobalSearchParameters entity)
	    {
	    }
	
	    protected override void OnBeforeUpdate(GlobalSearchParameters entity)
	    {
	    }
	
	    protected override void InsertChildren(GlobalSearchParameters entity)
	    {
	    }
	
	    public override void UpdateChildrenReference(GlobalSearchParameters entity)
	    {
			base.UpdateChildrenReference(entity);
	    }
	
	    protected override void UpdateChildren(GlobalSearchParameters entity)
	    {
	    }
	
	    protected override void DeleteChildren(GlobalSearchParameters entity)
	    {
	    }	
		
	    protected override InsertTable<GlobalSearchParameters> CreateInsertTable()
	    {
	    	return new GlobalSearchParametersInsertTable();
	    }
		
		protected override UpdateTable<GlobalSearchParameters> CreateUpdateTable()
		{
			return new GlobalSearchParametersUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[GlobalSearchParametersBulkCUD]";
		}	
		
		public override GlobalSearchParameters GetById(long Id)
		{
			return GetById(Id, null, false);
		}	
		
		public override GlobalSearchParameters GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}	
		
		public override GlobalSearchParameters GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			var entity = default(GlobalSearchParameters);
			var p = new RepositoryParameterCollection();
			p.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value) 
			{
				entity = GetCustom(p, "[dbo].[GlobalSearchParametersGetById]", ignoreCaches, true);
			}
			else
			{
				entity = GetCustom(p, "[dbo].[GlobalSearchParametersGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

		    return entity;
		}	
		
		public virtual EntityList<GlobalSearchParameters> GetAll()
		{
			return GetAll(default(bool?), false);
		}
		
		public virtual EntityList<GlobalSearchParameters> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<GlobalSearchParameters> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<GlobalSearchParameters> entityList = default(EntityList<GlobalSearchParameters>);
			
			if (GetAuditFields.HasValue && GetAuditFields.Value) 
			{
				entityList = GetCustomList("[dbo].[GlobalSearchParametersGetAll]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList("[dbo].[GlobalSearchParametersGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return entityList;
		}
		
		public virtual EntityList<GlobalSearchParameters> BulkLoad(EntityIdListDataRecord GlobalSearchParametersIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(GlobalSearchParametersIds, StartIdx, EndIdx, default(bool?), false);
		}
		
		public virtual EntityList<GlobalSearchParameters> BulkLoad(EntityIdListDataRecord GlobalSearchParametersIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(GlobalSearchParametersIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<GlobalSearchParameters> BulkLoad(EntityIdListDataRecord GlobalSearchParametersIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
		    EntityList<GlobalSearchParameters> entityList = default(EntityList<GlobalSearchParameters>);
			
			var p = new RepositoryParameterCollection();
			p.AddInParameter("GlobalSearchParametersIds", DbType.Object, GetDbValue(GlobalSearchParametersIds));
			if (GlobalSearchParametersIds == null)
			{
				p.Last().Value = null;
			}
			p.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			p.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value) 
			{
				entityList = GetCustomList(p, "[dbo].[GlobalSearchParametersBulkLoad]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList(p, "[dbo].[GlobalSearchParametersBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return entityList;
		}
	}
	
	public class GlobalSearchParametersRepository : GlobalSearchParametersRepositoryGenerated
	{
		public GlobalSearchParametersRepository(string databaseName)
            : base(databaseName)
		{
		}
	}
	
	public class GlobalSearchParametersInsertTable: InsertTable<GlobalSearchParameters>, IEnumerable<SqlDataRecord>
	{
		public GlobalSearchParametersInsertTable()
        {
        }
		
        public GlobalSearchParametersInsertTable(IEnumerable<GlobalSearchParameters> list)
            : base(list)
        {
        }
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("AllWords2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ExactPhrase2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("OneOrMoreWords2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("WordsToExclude2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("UserCode", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("StartIdx", SqlDbType.Int),
				new SqlMetaData("EndIdx", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
				);
			
			foreach (var item in (List<GlobalSearchParameters>)this)
			{
				if (item.AllWords2Search != null)
					record.SetString(0, item.AllWords2Search);
				else
					record.SetDBNull(0);
				if (item.ExactPhrase2Search != null)
					record.SetString(1, item.ExactPhrase2Search);
				else
					record.SetDBNull(1);
				if (item.OneOrMoreWords2Search != null)
					record.SetString(2, item.OneOrMoreWords2Search);
				else
					record.SetDBNull(2);
				if (item.WordsToExclude2Search != null)
					record.SetString(3, item.WordsToExclude2Search);
				else
					record.SetDBNull(3);
				if (item.CompanyCode != null)
					record.SetString(4, item.CompanyCode);
				else
					record.SetDBNull(4);
				if (item.UserCode != null)
					record.SetString(5, item.UserCode);
				else
					record.SetDBNull(5);
				if (item.StartIdx.HasValue)
					record.SetInt32(6, item.StartIdx.Value);
				else
					record.SetDBNull(6);
				if (item.EndIdx.HasValue)
					record.SetInt32(7, item.EndIdx.Value);
				else
					record.SetDBNull(7);
				record.SetInt32(8, item.PersistOrder);
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
	
	public class GlobalSearchParametersUpdateTable: UpdateTable<GlobalSearchParameters>, IEnumerable<SqlDataRecord>
	{
        private int counter = 0;
		public GlobalSearchParametersUpdateTable()
        {
        }
		
        public GlobalSearchParametersUpdateTable(IEnumerable<GlobalSearchParameters> list)
            : base(list)
        {
        }
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("AllWords2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ExactPhrase2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("OneOrMoreWords2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("WordsToExclude2Search", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("UserCode", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("StartIdx", SqlDbType.Int),
				new SqlMetaData("EndIdx", SqlDbType.Int),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
				);
			
			counter = 0;
			foreach (var item in (List<GlobalSearchParameters>)this)
			{
				if (item.AllWords2Search != null)
					record.SetString(0, item.AllWords2Search);
				else
					record.SetDBNull(0);
				if (item.ExactPhrase2Search != null)
					record.SetString(1, item.ExactPhrase2Search);
				else
					record.SetDBNull(1);
				if (item.OneOrMoreWords2Search != null)
					record.SetString(2, item.OneOrMoreWords2Search);
				else
					record.SetDBNull(2);
				if (item.WordsToExclude2Search != null)
					record.SetString(3, item.WordsToExclude2Search);
				else
					record.SetDBNull(3);
				if (item.CompanyCode != null)
					record.SetString(4, item.CompanyCode);
				else
					record.SetDBNull(4);
				if (item.UserCode != null)
					record.SetString(5, item.UserCode);
				else
					record.SetDBNull(5);
				if (item.StartIdx.HasValue)
					record.SetInt32(6, item.StartIdx.Value);
				else
					record.SetDBNull(6);
				if (item.EndIdx.HasValue)
					record.SetInt32(7, item.EndIdx.Value);
				else
					record.SetDBNull(7);
				record.SetInt64(8, item.Id);
				record.SetInt32(9, item.VersionNumber);
				record.SetInt32(10, counter++);
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class GlobalSearchParametersDeleteTable : DeleteTable
	{
		public GlobalSearchParametersDeleteTable(IEnumerable<long> items) : 
				base(items)
		{
		}
	}
}
