using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using System.CodeDom.Compiler;

using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Logging {
	[Serializable]
	public class FenlalioLostSession : FenlalioLostSessionGenerated {
		public FenlalioLostSession() : base() {
		}
	}

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioLostSessionRepositoryGenerated : EntityRepository<FenlalioLostSession> {
		public const string PROC_INSERT = "dbo.FenlalioLostSessionInsert";
		public const string PROC_UPDATE = "dbo.FenlalioLostSessionUpdate";
		public const string PROC_DELETE = "dbo.FenlalioLostSessionDelete";
		public FenlalioLostSessionRepositoryGenerated(string databaseName) 
            : base(databaseName){ }

		

		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

		public override List<string> getObjectNamesWhichHaveReferences2me(){
			List<string> referenceList = new List<string>();
			return referenceList;
		}


		private void AddCommonParameters(DbCommand command, FenlalioLostSession entity, int mode) {
			if (mode == 2){
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "ResponsibleUserName", DbType.String, GetDbValue(entity.ResponsibleUserName));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "ClientApplicationName", DbType.String, GetDbValue(entity.ClientApplicationName));
			Database.AddInParameter(command, "DetailedFailureReason", DbType.String, GetDbValue(entity.DetailedFailureReason));
			Database.AddInParameter(command, "ClientApplicationDateTime", DbType.DateTime2, GetDbValue(entity.ClientApplicationDateTime));
			Database.AddInParameter(command, "SessionID", DbType.String, GetDbValue(entity.SessionID));
			Database.AddInParameter(command, "RemoteHostAddress", DbType.String, GetDbValue(entity.RemoteHostAddress));
			Database.AddInParameter(command, "URL", DbType.String, GetDbValue(entity.URL));
			Database.AddInParameter(command, "UserAgent", DbType.String, GetDbValue(entity.UserAgent));
			Database.AddInParameter(command, "UrlReferrer", DbType.String, GetDbValue(entity.UrlReferrer));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}


		protected override void AddInsertParameters(DbCommand command, FenlalioLostSession entity) {
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, FenlalioLostSession entity) {
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, FenlalioLostSession entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(FenlalioLostSession entity){}
		protected override void OnBeforeUpdate(FenlalioLostSession entity){}

		protected override void InsertChildren(FenlalioLostSession entity) {
		}

		public override void UpdateChildrenReference(FenlalioLostSession entity) {
			base.UpdateChildrenReference(entity);
			
		}

		protected override void UpdateChildren(FenlalioLostSession entity) {
		}

		protected override void DeleteChildren(FenlalioLostSession entity) {
		}

		protected override InsertTable<FenlalioLostSession> CreateInsertTable() {
			return new FenlalioLostSessionInsertTable();
		}

		protected override UpdateTable<FenlalioLostSession> CreateUpdateTable() {
			return new FenlalioLostSessionUpdateTable();
		}
		

		protected override string GetCUDProcedureName(){
			return "[dbo].[FenlalioLostSessionBulkCUD]";
		}

	
		
		#region Custom CRUD queries
		#region GetById
		public override FenlalioLostSession GetById(Int64 Id) {
			return GetById(Id, null, false);
		}
		public override FenlalioLostSession GetById(Int64 Id, Boolean? GetAuditFields) {
			return GetById(Id, GetAuditFields, false);
		}
		public override FenlalioLostSession GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches) {
			FenlalioLostSession result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				result = GetCustom(parameters, "[dbo].[FenlalioLostSessionGetById]", ignoreCaches, true);
			} else{
				result = GetCustom(parameters, "[dbo].[FenlalioLostSessionGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		#endregion
		
		#region GetAll
		public virtual EntityList<FenlalioLostSession> GetAll() {
			return GetAll(null, false);
		}
		public virtual EntityList<FenlalioLostSession> GetAll(Boolean? GetAuditFields) {
			return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<FenlalioLostSession> GetAll(Boolean? GetAuditFields, bool ignoreCaches) {
			EntityList<FenlalioLostSession> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				result = GetCustomList("[dbo].[FenlalioLostSessionGetAll]", ignoreCaches, true);
			} else{
				result = GetCustomList("[dbo].[FenlalioLostSessionGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		#endregion
		
		#region Export
		public virtual EntityList<FenlalioLostSession> Export(string ContentFilename, DateTime StartDate, DateTime EndDate) {
			return Export(ContentFilename, StartDate, EndDate, null, false);
		}
		public virtual EntityList<FenlalioLostSession> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, Boolean? GetAuditFields) {
			return Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
		}
		public virtual EntityList<FenlalioLostSession> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, Boolean? GetAuditFields, bool ignoreCaches) {
			EntityList<FenlalioLostSession> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ContentFilename", DbType.String, GetDbValue(ContentFilename));
			parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));
			parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));
			result = GetCustomList(parameters, "[dbo].[FenlalioLostSessionExport]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false, null);
			return result;
		}

		#endregion
		
		#region BulkLoad
		public virtual EntityList<FenlalioLostSession> BulkLoad(EntityIdListDataRecord FenlalioLostSessionIds, long? StartIdx, long? EndIdx) {
			return BulkLoad(FenlalioLostSessionIds, StartIdx, EndIdx, null, false);
		}
		public virtual EntityList<FenlalioLostSession> BulkLoad(EntityIdListDataRecord FenlalioLostSessionIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields) {
			return BulkLoad(FenlalioLostSessionIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<FenlalioLostSession> BulkLoad(EntityIdListDataRecord FenlalioLostSessionIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields, bool ignoreCaches) {
			EntityList<FenlalioLostSession> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FenlalioLostSessionIds", DbType.Object, GetDbValue(FenlalioLostSessionIds ));
			if(FenlalioLostSessionIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				result = GetCustomList(parameters, "[dbo].[FenlalioLostSessionBulkLoad]", ignoreCaches, true, null);
			} else{
				result = GetCustomList(parameters, "[dbo].[FenlalioLostSessionBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion
		#endregion
	}
	
	public class FenlalioLostSessionRepository :
        FenlalioLostSessionRepositoryGenerated {

		public FenlalioLostSessionRepository(string databaseName) 
            : base(databaseName) {
		}
		
	}

	public class FenlalioLostSessionInsertTable : InsertTable<FenlalioLostSession>, IEnumerable<SqlDataRecord>, System.Collections.IEnumerable {
		public FenlalioLostSessionInsertTable() {}
		public FenlalioLostSessionInsertTable(IEnumerable<FenlalioLostSession> list) : base(list) {}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("ResponsibleUserName", SqlDbType.NVarChar, 100L),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50L),
				new SqlMetaData("ClientApplicationName", SqlDbType.NVarChar, 100L),
				new SqlMetaData("DetailedFailureReason", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ClientApplicationDateTime", SqlDbType.DateTime2),
				new SqlMetaData("SessionID", SqlDbType.NVarChar, 100L),
				new SqlMetaData("RemoteHostAddress", SqlDbType.NVarChar, 50L),
				new SqlMetaData("URL", SqlDbType.NVarChar, 250L),
				new SqlMetaData("UserAgent", SqlDbType.NVarChar, 100L),
				new SqlMetaData("UrlReferrer", SqlDbType.NVarChar, 50L),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
			);
			foreach (FenlalioLostSession entity in this) {
				record.SetString(0, entity.ResponsibleUserName);
				record.SetString(1, entity.CompanyCode);
				record.SetString(2, entity.ClientApplicationName);
				if (entity.DetailedFailureReason != null)
					record.SetString(3, entity.DetailedFailureReason);
				else
					record.SetDBNull(3);
				record.SetDateTime(4, entity.ClientApplicationDateTime);
				if (entity.SessionID != null)
					record.SetString(5, entity.SessionID);
				else
					record.SetDBNull(5);
				if (entity.RemoteHostAddress != null)
					record.SetString(6, entity.RemoteHostAddress);
				else
					record.SetDBNull(6);
				if (entity.URL != null)
					record.SetString(7, entity.URL);
				else
					record.SetDBNull(7);
				if (entity.UserAgent != null)
					record.SetString(8, entity.UserAgent);
				else
					record.SetDBNull(8);
				if (entity.UrlReferrer != null)
					record.SetString(9, entity.UrlReferrer);
				else
					record.SetDBNull(9);
				record.SetInt32(10, entity.PersistOrder);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
	
	public class FenlalioLostSessionUpdateTable : UpdateTable<FenlalioLostSession>, IEnumerable<SqlDataRecord>, System.Collections.IEnumerable {
		private int counter;
		public FenlalioLostSessionUpdateTable() {}
		public FenlalioLostSessionUpdateTable(IEnumerable<FenlalioLostSession> list) : base(list) {}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("ResponsibleUserName", SqlDbType.NVarChar, 100L),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50L),
				new SqlMetaData("ClientApplicationName", SqlDbType.NVarChar, 100L),
				new SqlMetaData("DetailedFailureReason", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ClientApplicationDateTime", SqlDbType.DateTime2),
				new SqlMetaData("SessionID", SqlDbType.NVarChar, 100L),
				new SqlMetaData("RemoteHostAddress", SqlDbType.NVarChar, 50L),
				new SqlMetaData("URL", SqlDbType.NVarChar, 250L),
				new SqlMetaData("UserAgent", SqlDbType.NVarChar, 100L),
				new SqlMetaData("UrlReferrer", SqlDbType.NVarChar, 50L),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
			);
			this.counter = 0;
			foreach (FenlalioLostSession entity in this) {
				record.SetString(0, entity.ResponsibleUserName);
				record.SetString(1, entity.CompanyCode);
				record.SetString(2, entity.ClientApplicationName);
				if (entity.DetailedFailureReason != null)
					record.SetString(3, entity.DetailedFailureReason);
				else
					record.SetDBNull(3);
				record.SetDateTime(4, entity.ClientApplicationDateTime);
				if (entity.SessionID != null)
					record.SetString(5, entity.SessionID);
				else
					record.SetDBNull(5);
				if (entity.RemoteHostAddress != null)
					record.SetString(6, entity.RemoteHostAddress);
				else
					record.SetDBNull(6);
				if (entity.URL != null)
					record.SetString(7, entity.URL);
				else
					record.SetDBNull(7);
				if (entity.UserAgent != null)
					record.SetString(8, entity.UserAgent);
				else
					record.SetDBNull(8);
				if (entity.UrlReferrer != null)
					record.SetString(9, entity.UrlReferrer);
				else
					record.SetDBNull(9);
				record.SetInt64(10, entity.Id);
				record.SetInt32(11, entity.VersionNumber);
				record.SetInt32(12, this.counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class FenlalioLostSessionDeleteTable : DeleteTable {
		public FenlalioLostSessionDeleteTable(IEnumerable<long> items) : base(items) {}
	}
	
}
