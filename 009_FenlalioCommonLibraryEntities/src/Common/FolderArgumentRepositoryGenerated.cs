using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.Common
{
	[GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FolderArgumentRepositoryGenerated : EntityRepository<FolderArgument>
	{
        public const string PROC_INSERT = "dbo.FolderArgumentInsert";
        public const string PROC_UPDATE = "dbo.FolderArgumentUpdate";
        public const string PROC_DELETE = "dbo.FolderArgumentDelete";

		public FolderArgumentRepositoryGenerated(string databaseName) 
            : base(databaseName)
		{
        }

        protected override string InsertProc
        { get { return PROC_INSERT; } }

        protected override string UpdateProc
        { get { return PROC_UPDATE; } }

        protected override string DeleteProc
        { get { return PROC_DELETE; } }

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			var referenceList = new List<string>();
			return referenceList;
		} 

		private void AddCommonParameters(DbCommand command, FolderArgument entity, Int32 mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Value));
			Database.AddInParameter(command, "FolderId", DbType.Int64, GetDbValue(entity.FolderIdId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, FolderArgument entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, FolderArgument entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, FolderArgument entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(FolderArgument entity)
		{
		}

		protected override void OnBeforeUpdate(FolderArgument entity)
		{
		}

		protected override void InsertChildren(FolderArgument entity)
		{
		}

		public override void UpdateChildrenReference(FolderArgument entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(FolderArgument entity)
		{
		}

		protected override void DeleteChildren(FolderArgument entity)
		{
		}

		protected override InsertTable<FolderArgument> CreateInsertTable()
		{
			return new FolderArgumentInsertTable();
		}

		protected override UpdateTable<FolderArgument> CreateUpdateTable()
		{
			return new FolderArgumentUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return @"[dbo].[FolderArgumentBulkCUD]";
		}

		public override FolderArgument GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}

		public override FolderArgument GetById(Int64 Id, Nullable<Boolean> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override FolderArgument GetById(Int64 Id, Nullable<Boolean> GetAuditFields, Boolean ignoreCaches)
		{
			FolderArgument entity;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields.Value)
				entity = GetCustom(parameters, "[dbo].[FolderArgumentGetById]", ignoreCaches, true);
			else
				entity = GetCustom(parameters, "[dbo].[FolderArgumentGetByIdWithoutAuditFields]", ignoreCaches, false);
			return entity;
		}

		public virtual EntityList<FolderArgument> ByFolderArguments(Int64 FolderId)
		{
			return ByFolderArguments(FolderId, null, false);
		}

		public virtual EntityList<FolderArgument> ByFolderArguments(Int64 FolderId, Nullable<Boolean> GetAuditFields)
		{
			return ByFolderArguments(FolderId, GetAuditFields, false);
		}

		public virtual EntityList<FolderArgument> ByFolderArguments(Int64 FolderId, Nullable<Boolean> GetAuditFields, Boolean ignoreCaches)
		{
			EntityList<FolderArgument> list;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FolderId", DbType.Int64, GetDbValue(FolderId));
			if (GetAuditFields != null && GetAuditFields.Value)
				list = GetCustomList(parameters, "[dbo].[FolderArgumentByFolderArguments]", ignoreCaches, true, null);
			else
				list = GetCustomList(parameters, "[dbo].[FolderArgumentByFolderArgumentsWithoutAuditFields]", ignoreCaches, false, null);
			return list;
		}

		public virtual EntityList<FolderArgument> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<FolderArgument> GetAll(Nullable<Boolean> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<FolderArgument> GetAll(Nullable<Boolean> GetAuditFields, Boolean ignoreCaches)
		{
			EntityList<FolderArgument> list;
			if (GetAuditFields != null && GetAuditFields.Value)
				list = GetCustomList("[dbo].[FolderArgumentGetAll]", ignoreCaches, true);
			else
				list = GetCustomList("[dbo].[FolderArgumentGetAllWithoutAuditFields]", ignoreCaches, false);
			return list;
		}

		public virtual EntityList<FolderArgument> BulkLoad(EntityIdListDataRecord FolderArgumentIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx)
		{
			return BulkLoad(FolderArgumentIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<FolderArgument> BulkLoad(EntityIdListDataRecord FolderArgumentIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<Boolean> GetAuditFields)
		{
			return BulkLoad(FolderArgumentIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<FolderArgument> BulkLoad(EntityIdListDataRecord FolderArgumentIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<Boolean> GetAuditFields, Boolean ignoreCaches)
		{
			EntityList<FolderArgument> list;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FolderArgumentIds", DbType.Object, GetDbValue(FolderArgumentIds));
			if (FolderArgumentIds == null)
				parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue : EndIdx));
			if (GetAuditFields != null && GetAuditFields.Value)
				list = GetCustomList(parameters, "[dbo].[FolderArgumentBulkLoad]", ignoreCaches, true, null);
			else
				list = GetCustomList(parameters, "[dbo].[FolderArgumentBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			return list;
		}
	}

    public class FolderArgumentRepository : FolderArgumentRepositoryGenerated
    {
        public FolderArgumentRepository(string databaseName) : base(databaseName)
        {
        }
    }

	public class FolderArgumentInsertTable : InsertTable<FolderArgument>, IEnumerable<SqlDataRecord>
	{
		public FolderArgumentInsertTable() { }

		public FolderArgumentInsertTable(IEnumerable<FolderArgument> list) : base(list) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
            SqlDataRecord record = new SqlDataRecord(new[] {
				new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("FolderId", System.Data.SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
				});
			foreach (FolderArgument entity in (List<FolderArgument>)this)
			{
				record.SetString(0, entity.Name);
				record.SetString(1, entity.Value);
				if (entity.FolderIdId != null)
					record.SetInt64(2, (Int64)entity.FolderIdId);
				else
					record.SetDBNull(2);
				record.SetInt32(3, entity.PersistOrder);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
