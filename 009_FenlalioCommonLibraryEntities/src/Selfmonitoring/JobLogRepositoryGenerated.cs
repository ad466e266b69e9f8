namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
	using System;
	using System.Data.Common;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	#region Usings

	using Microsoft.Practices.EnterpriseLibrary.Data;

	using System.Data;
	using System.Data.SqlTypes;
	using BinaryStringData = System.Data.SqlTypes.SqlBinary;

	#endregion

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	#pragma warning disable 1591
	public abstract class JobLogRepositoryGenerated : EntityRepository<JobLog>
	{
		#region Constructors
		public JobLogRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}
		#endregion

		#region Procedures
		public const string PROC_INSERT = "dbo.JobLogInsert";
		protected override string InsertProc
		{
			get{ return PROC_INSERT; }
		}

		public const string PROC_UPDATE = "dbo.JobLogUpdate";
		protected override string UpdateProc
		{
			get{ return PROC_UPDATE; }
		}

		public const string PROC_DELETE = "dbo.JobLogDelete";
		protected override string DeleteProc
		{
			get{ return PROC_DELETE; }
		}

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> __result = new List<string>();
			
			return __result;
		}

		#endregion
        #region SPMappings

		private void AddCommonParameters(DbCommand command, JobLog entity, int mode)
		{
			
			if (mode == 2)
			{				
					Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "JobName", DbType.String, GetDbValue(entity.JobName));
			Database.AddInParameter(command, "HostName", DbType.String, GetDbValue(entity.HostName));
			Database.AddInParameter(command, "JobDateTime", DbType.DateTime2, GetDbValue(entity.JobDateTime));
			Database.AddInParameter(command, "Event", DbType.Int32, GetDbValue(entity.Event));
			Database.AddInParameter(command, "Message", DbType.String, GetDbValue(entity.Message));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, JobLog entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, JobLog entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, JobLog entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		#endregion
        #region TransactionCallbacks

		protected override void OnBeforeInsert(JobLog entity)
		{
		}

		protected override void OnBeforeUpdate(JobLog entity)
		{
		}

		#endregion

        #region Children Transactions Handling

		protected override void InsertChildren(JobLog entity)
		{
		}
		
		public override void UpdateChildrenReference(JobLog entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(JobLog entity)
		{
		}

		protected override void DeleteChildren(JobLog entity)
		{
		}
		#endregion

		#region BulkSaveSupport
		protected override InsertTable<JobLog> CreateInsertTable()
		{
			return new JobLogInsertTable();
		}

		protected override UpdateTable<JobLog> CreateUpdateTable()
		{
			return new JobLogUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[JobLogBulkCUD]";
		}

		#endregion

		#region Generated Repository Methods

		#region JobLogSearchQuery

		public virtual EntityList<JobLog> JobLogSearchQuery()
		{
			return JobLogSearchQuery(null, false);
		}

		public virtual EntityList<JobLog> JobLogSearchQuery(JobLogSearchQueryQueryParameters args)
		{
			return JobLogSearchQuery(args, false);
		}

		public virtual EntityList<JobLog> JobLogSearchQuery(JobLogSearchQueryQueryParameters args, bool ignoreCaches)
		{
			EntityList<JobLog> __result;
			if (args == null)
				args = new JobLogSearchQueryQueryParameters();
			var __params = new RepositoryParameterCollection();
			
			__params.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1L, args.AddJokerCharToTextFields));
			__params.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? Int64.MaxValue, args.AddJokerCharToTextFields));
			__params.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			if (args.GetAuditFields != null && args.GetAuditFields.Value)
			{
				__result = GetCustomList(__params, "[dbo].[JobLogJobLogSearchQuery]", ignoreCaches, true);
			}
			else
			{
				__result = GetCustomList(
							__params, 
							"[dbo].[JobLogJobLogSearchQueryWithoutAuditFields]", ignoreCaches, false);
			}
			return __result;
		}
		#endregion

		#region JobLogGetById

		public override JobLog GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}
		
		public override JobLog GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override JobLog GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
		{
			JobLog __result;

			var __params = new RepositoryParameterCollection();
			
			__params.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				__result = base.GetCustom(__params, "[dbo].[JobLogGetById]", ignoreCaches, true);
			}
			else
			{
				__result = base.GetCustom(__params, "[dbo].[JobLogGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return __result;
		}
		#endregion

		#region JobLogGetAll

		public virtual EntityList<JobLog> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<JobLog> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<JobLog> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<JobLog> __result;
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				__result = GetCustomList("[dbo].[JobLogGetAll]", ignoreCaches, true);
			}
			else
			{
				__result = GetCustomList("[dbo].[JobLogGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return __result;
		}
		#endregion

		#region JobLogBulkLoad

		public virtual EntityList<JobLog> BulkLoad(EntityIdListDataRecord JobLogIds, Int64? StartIdx, Int64? EndIdx)
		{
			return BulkLoad(JobLogIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<JobLog> BulkLoad(EntityIdListDataRecord JobLogIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(JobLogIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<JobLog> BulkLoad(EntityIdListDataRecord JobLogIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
		{
			EntityList<JobLog> __result;
			var __params = new RepositoryParameterCollection();
			
			__params.AddInParameter("JobLogIds", DbType.Object, GetDbValue(JobLogIds));
			if (JobLogIds == null)
				__params.Last().Value = null;
			__params.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1L));
			__params.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				__result = GetCustomList(__params, "[dbo].[JobLogBulkLoad]", ignoreCaches, true);
			}
			else
			{
				__result = GetCustomList(
							__params, 
							"[dbo].[JobLogBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return __result;
		}
		#endregion


		#endregion
	}
	#pragma warning restore 1591

	public class JobLogRepository : JobLogRepositoryGenerated
	{
		#region Constructors
		public JobLogRepository(string databaseName) : base(databaseName)
		{
		}
		#endregion

	}	
}
