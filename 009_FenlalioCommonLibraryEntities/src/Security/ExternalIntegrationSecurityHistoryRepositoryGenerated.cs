using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Security
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ExternalIntegrationSecurityHistoryRepositoryGenerated : EntityRepository<ExternalIntegrationSecurityHistory>
	{
		public const string PROC_INSERT = "dbo.ExternalIntegrationSecurityHistoryInsert";
		public const string PROC_UPDATE = "dbo.ExternalIntegrationSecurityHistoryUpdate";
		public const string PROC_DELETE = "dbo.ExternalIntegrationSecurityHistoryDelete";
		
		
        public ExternalIntegrationSecurityHistoryRepositoryGenerated(string databaseName)
			: base(databaseName)
		{

		}
		
		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }
		
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			var objectNames = new List<string>();
			return objectNames;
		}
		
		private void AddCommonParameters(DbCommand command, ExternalIntegrationSecurityHistory  entity, int mode)
		{
			if (mode == 2)
			{ 
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "OperationName", DbType.String, GetDbValue(entity.OperationName));
			Database.AddInParameter(command, "Counter", DbType.Int32, GetDbValue(entity.Counter));
			Database.AddInParameter(command, "LastMessageTime", DbType.DateTime, GetDbValue(entity.LastMessageTime));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
		protected override void AddInsertParameters(DbCommand command, ExternalIntegrationSecurityHistory  entity)
		{
			AddCommonParameters(command,entity, 1);
		}
		
		protected override void AddUpdateParameters(DbCommand command, ExternalIntegrationSecurityHistory  entity)
		{
			AddCommonParameters(command,entity, 2);
		}
		
		protected override void AddDeleteParameters(DbCommand command, ExternalIntegrationSecurityHistory  entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		protected override void OnBeforeInsert(ExternalIntegrationSecurityHistory entity)
		{
			
		}
		
		protected override void OnBeforeUpdate(ExternalIntegrationSecurityHistory entity)
		{
			
		}
		
		protected override void InsertChildren(ExternalIntegrationSecurityHistory entity)
		{
			
		}
		
		public override void UpdateChildrenReference(ExternalIntegrationSecurityHistory entity)
		{
			base.UpdateChildrenReference(entity);
		}
		
		protected override void UpdateChildren(ExternalIntegrationSecurityHistory entity)
		{
			
		}
		
		protected override void DeleteChildren(ExternalIntegrationSecurityHistory entity)
		{
			
		}
		
		protected override InsertTable<ExternalIntegrationSecurityHistory> CreateInsertTable()
		{
			return new ExternalIntegrationSecurityHistoryInsertTable();
		}
		
		protected override UpdateTable<ExternalIntegrationSecurityHistory> CreateUpdateTable()
		{
			return new ExternalIntegrationSecurityHistoryUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[ExternalIntegrationSecurityHistoryBulkCUD]";
		}
		
		public virtual ExternalIntegrationSecurityHistory ExternalIntegrationGetCallRequestHistory(string OperationUniqueName, string UserCode, string CompanyCode) 
		{
			return ExternalIntegrationGetCallRequestHistory(OperationUniqueName, UserCode, CompanyCode, null, false);
		}

        public virtual ExternalIntegrationSecurityHistory ExternalIntegrationGetCallRequestHistory(string OperationUniqueName, string UserCode, string CompanyCode, bool? GetAuditFields) 
		{
			return ExternalIntegrationGetCallRequestHistory(OperationUniqueName, UserCode, CompanyCode, GetAuditFields, false);
		}
		
		public virtual ExternalIntegrationSecurityHistory ExternalIntegrationGetCallRequestHistory(string OperationUniqueName, string UserCode, string CompanyCode, bool? GetAuditFields, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("OperationUniqueName", DbType.String, GetDbValue(OperationUniqueName));
			parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			ExternalIntegrationSecurityHistory entity = null;
			if (GetAuditFields != null && GetAuditFields.Value) 
			{
				entity = GetCustom(parameters, "[dbo].[ExternalIntegrationSecurityHistoryExternalIntegrationGetCallRequestHistory]", ignoreCaches, true);
			}
			else 
			{
				entity = GetCustom(parameters, "[dbo].[ExternalIntegrationSecurityHistoryExternalIntegrationGetCallRequestHistoryWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
		
		public override ExternalIntegrationSecurityHistory GetById(long Id) 
		{
			return GetById(Id, null, false);
		}

        public override ExternalIntegrationSecurityHistory GetById(long Id, bool? GetAuditFields) 
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		public override ExternalIntegrationSecurityHistory GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			ExternalIntegrationSecurityHistory entity = null;
			if (GetAuditFields != null && GetAuditFields.Value) 
			{
				entity = GetCustom(parameters, "[dbo].[ExternalIntegrationSecurityHistoryGetById]", ignoreCaches, true);
			}
			else 
			{
				entity = GetCustom(parameters, "[dbo].[ExternalIntegrationSecurityHistoryGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
		
		public virtual EntityList<ExternalIntegrationSecurityHistory> GetAll() 
		{
			return GetAll(null, false);
		}

        public virtual EntityList<ExternalIntegrationSecurityHistory> GetAll(bool? GetAuditFields) 
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<ExternalIntegrationSecurityHistory> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ExternalIntegrationSecurityHistory> entities = null;
			if (GetAuditFields != null && GetAuditFields.Value) 
			{
				entities = GetCustomList("[dbo].[ExternalIntegrationSecurityHistoryGetAll]", ignoreCaches, true);
			}
			else 
			{
				entities = GetCustomList("[dbo].[ExternalIntegrationSecurityHistoryGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return entities;
		}
		

		public virtual EntityList<ExternalIntegrationSecurityHistory> BulkLoad(EntityIdListDataRecord ExternalIntegrationSecurityHistoryIds, long? StartIdx, long? EndIdx) 
		{
			return BulkLoad(ExternalIntegrationSecurityHistoryIds, StartIdx, EndIdx, null, false);
		}

        public virtual EntityList<ExternalIntegrationSecurityHistory> BulkLoad(EntityIdListDataRecord ExternalIntegrationSecurityHistoryIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) 
		{
			return BulkLoad(ExternalIntegrationSecurityHistoryIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<ExternalIntegrationSecurityHistory> BulkLoad(EntityIdListDataRecord ExternalIntegrationSecurityHistoryIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ExternalIntegrationSecurityHistoryIds", DbType.Object, GetDbValue(ExternalIntegrationSecurityHistoryIds));
            if (ExternalIntegrationSecurityHistoryIds == null)
            {
                parameters.Last().Value = null;
            }
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
			EntityList<ExternalIntegrationSecurityHistory> entities = null;
			if (GetAuditFields != null && GetAuditFields.Value) 
			{
				entities = GetCustomList(parameters, "[dbo].[ExternalIntegrationSecurityHistoryBulkLoad]", ignoreCaches, true, null);
			}
			else 
			{
				entities = GetCustomList(parameters, "[dbo].[ExternalIntegrationSecurityHistoryBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return entities;
		}
	}
}
