using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CompanyCounterRepositoryGenerated : EntityRepository<CompanyCounter>
	{
		public const string PROC_INSERT = "dbo.CompanyCounterInsert";
		public const string PROC_UPDATE = "dbo.CompanyCounterUpdate";
		public const string PROC_DELETE = "dbo.CompanyCounterDelete";
		
		public CompanyCounterRepositoryGenerated(string databaseName) : base(databaseName) 
		{
		}
		
		#region Repository custom methods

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

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> result = new List<string>();
			
			return result;
		}

		private void AddCommonParameters(System.Data.Common.DbCommand command, CompanyCounter entity, int mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "CounterType", DbType.Int32, GetDbValue(entity.CounterType));
			Database.AddInParameter(command, "CounterValue", DbType.Int32, GetDbValue(entity.CounterValue));
			Database.AddInParameter(command, "LastUpdateDate", DbType.DateTime2, GetDbValue(entity.LastUpdateDate));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(System.Data.Common.DbCommand command, CompanyCounter entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, CompanyCounter entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(System.Data.Common.DbCommand command, CompanyCounter entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		protected override void OnBeforeInsert(CompanyCounter entity)
		{

		}

		protected override void OnBeforeUpdate(CompanyCounter entity)
		{

		}

		protected override void InsertChildren(CompanyCounter entity)
		{

		}

		public override void UpdateChildrenReference(CompanyCounter entity)
		{
			base.UpdateChildrenReference(entity);
			
		}

		protected override void UpdateChildren(CompanyCounter entity)
		{

		}

		protected override void DeleteChildren(CompanyCounter entity)
		{

		}

		protected override InsertTable<CompanyCounter> CreateInsertTable()
		{
			return new CompanyCounterInsertTable();
		}

		protected override UpdateTable<CompanyCounter> CreateUpdateTable()
		{
			return new CompanyCounterUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CompanyCounterBulkCUD]";
		}

		// "MultipleRecordsQuery" or "Lazyload" methods :
		
		public virtual CompanyCounter GetCompanyCounter(string CompanyCode, int CounterType)
		{
			return GetCompanyCounter(CompanyCode, CounterType, null, false);
		}
		
		public virtual CompanyCounter GetCompanyCounter(string CompanyCode, int CounterType, bool? GetAuditFields)
		{
			return GetCompanyCounter(CompanyCode, CounterType, GetAuditFields, false);
		}
		
		public virtual CompanyCounter GetCompanyCounter(string CompanyCode, int CounterType, bool? GetAuditFields, bool ignoreCaches)
		{
			CompanyCounter item;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			parameters.AddInParameter("CounterType", DbType.Int32, GetDbValue(CounterType));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
					item = GetCustom(parameters, "[dbo].[CompanyCounterGetCompanyCounter]", ignoreCaches, true);
			}
			else
			{
					item = GetCustom(parameters, "[dbo].[CompanyCounterGetCompanyCounterWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}
		
		public virtual EntityList<CompanyCounter> GetCompanyCounters(string CompanyCode, IntListDataRecord CounterTypes)
		{
			return GetCompanyCounters(CompanyCode, CounterTypes, null, false);
		}
		
		public virtual EntityList<CompanyCounter> GetCompanyCounters(string CompanyCode, IntListDataRecord CounterTypes, bool? GetAuditFields)
		{
			return GetCompanyCounters(CompanyCode, CounterTypes, GetAuditFields, false);
		}
		
		public virtual EntityList<CompanyCounter> GetCompanyCounters(string CompanyCode, IntListDataRecord CounterTypes, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CompanyCounter> results;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			parameters.AddInParameter("CounterTypes", DbType.Object, GetDbValue(CounterTypes));
			if (CounterTypes == null)
				parameters.Last().Value = null;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
					results = GetCustomList(parameters, "[dbo].[CompanyCounterGetCompanyCounters]", ignoreCaches, true);
			}
			else
			{
					results = GetCustomList(parameters, "[dbo].[CompanyCounterGetCompanyCountersWithoutAuditFields]", ignoreCaches, false);
			}
			return results;
		}
		
		public virtual GetCompanyCountersToBeUpdatedQueryResultSet GetCompanyCountersToBeUpdated(string CompanyCode, int UpdateIntervalInMinutes, IntListDataRecord CounterTypes)
		{
			return GetCompanyCountersToBeUpdated(CompanyCode, UpdateIntervalInMinutes, CounterTypes, false);
		}
		
		public virtual GetCompanyCountersToBeUpdatedQueryResultSet GetCompanyCountersToBeUpdated(string CompanyCode, int UpdateIntervalInMinutes, IntListDataRecord CounterTypes, bool ignoreCaches)
		{
			GetCompanyCountersToBeUpdatedQueryResultSet item;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			parameters.AddInParameter("UpdateIntervalInMinutes", DbType.Int32, GetDbValue(UpdateIntervalInMinutes));
			parameters.AddInParameter("CounterTypes", DbType.Object, GetDbValue(CounterTypes));
			if (CounterTypes == null)
				parameters.Last().Value = null;
			item = GetCustom<GetCompanyCountersToBeUpdatedQueryResultSet>(parameters, "[dbo].[CompanyCounterGetCompanyCountersToBeUpdated]", ignoreCaches);
			return item;
		}
		// "StandardEntityLoad" methods :
		
		public override CompanyCounter GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}
		
		public override CompanyCounter GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		public override CompanyCounter GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CompanyCounter item;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
					item = GetCustom(parameters, "[dbo].[CompanyCounterGetById]", ignoreCaches, true);
			}
			else
			{
					item = GetCustom(parameters, "[dbo].[CompanyCounterGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}

		// "LoadAll" methods :
		
		public virtual EntityList<CompanyCounter> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<CompanyCounter> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<CompanyCounter> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CompanyCounter> results;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
					results = GetCustomList("[dbo].[CompanyCounterGetAll]", ignoreCaches, true);
			}
			else
			{
					results = GetCustomList("[dbo].[CompanyCounterGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return results;
		}

		// BulkLoad methods :
		public virtual EntityList<CompanyCounter> BulkLoad(EntityIdListDataRecord CompanyCounterIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(CompanyCounterIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<CompanyCounter> BulkLoad(EntityIdListDataRecord CompanyCounterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(CompanyCounterIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<CompanyCounter> BulkLoad(EntityIdListDataRecord CompanyCounterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CompanyCounter> results;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CompanyCounterIds", DbType.Object, GetDbValue(CompanyCounterIds));
			if (CompanyCounterIds == null)
				parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
					results = GetCustomList(parameters, "[dbo].[CompanyCounterBulkLoad]", ignoreCaches, true);
			}
			else
			{
					results = GetCustomList(parameters, "[dbo].[CompanyCounterBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return results;
		}
		#endregion Repository custom methods
	}

	public class CompanyCounterRepository : CompanyCounterRepositoryGenerated
	{
		public CompanyCounterRepository(string databaseName) : base(databaseName) {}	
	}
}
