using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Security;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	#region BalancePointRepository

	
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0") ]
	public abstract class BalancePointRepositoryGenerated : EntityRepository<BalancePoint>
	{
		#region Constructors

		public BalancePointRepositoryGenerated(string databaseName) : base(databaseName) {  }

		#endregion

	#region Properties

		// This is an auto-generated stored procedures. Do not change/delete.
		public const string PROC_INSERT = "dbo.BalancePointInsert";
		protected override string InsertProc { get { return PROC_INSERT; } }


		// This is an auto-generated stored procedures. Do not change/delete.
		public const string PROC_UPDATE = "dbo.BalancePointUpdate";
		protected override string UpdateProc { get { return PROC_UPDATE; } }


		// This is an auto-generated stored procedures. Do not change/delete.
		public const string PROC_DELETE = "dbo.BalancePointDelete";
		protected override string DeleteProc { get { return PROC_DELETE; } }

		protected override bool ShouldIndexNIEData { get { return  true; } }
		public override List<string> getObjectNamesWhichHaveReferences2me(){

            List<string> ret = new List<string>();
            
			return ret;
		}

		#endregion


		#region Protected Methods

		private void AddCommonParameters(DbCommand command, BalancePoint entity, int mode)
		{
			if (mode == 2) // Update
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}			
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "CreditQueue", DbType.Int64, GetDbValue(entity.CreditQueueId));
			Database.AddInParameter(command, "CreditPoints", DbType.Int32, GetDbValue(entity.CreditPoints));
			Database.AddInParameter(command, "DebitPoints", DbType.Int32, GetDbValue(entity.DebitPoints));
			Database.AddInParameter(command, "Balance", DbType.Int32, GetDbValue(entity.Balance));
			Database.AddInParameter(command, "PreviousBalance", DbType.Int32, GetDbValue(entity.PreviousBalance));
			Database.AddInParameter(command, "NotChargedPoints", DbType.Int32, GetDbValue(entity.NotChargedPoints));
			Database.AddInParameter(command, "FirstMovement", DbType.DateTime2, GetDbValue(entity.FirstMovement));
			Database.AddInParameter(command, "LastMovement", DbType.DateTime2, GetDbValue(entity.LastMovement));
			Database.AddInParameter(command, "IsVisible", DbType.Boolean, GetDbValue(entity.IsVisible));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
		protected override void AddInsertParameters(DbCommand command, BalancePoint entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, BalancePoint entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, BalancePoint entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(BalancePoint entity){}

		protected override void OnBeforeUpdate(BalancePoint entity){}

		protected override void InsertChildren(BalancePoint entity){}

		public override void UpdateChildrenReference(BalancePoint entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(BalancePoint entity){}

		protected override void DeleteChildren(BalancePoint entity){}

		#endregion

		#region Unique Procedures

		protected override InsertTable<BalancePoint> CreateInsertTable () {
			return new  BalancePointInsertTable();
		}

		protected override UpdateTable<BalancePoint> CreateUpdateTable () {
			return new  BalancePointUpdateTable();
		}

		protected override string GetCUDProcedureName(){
			return "[dbo].[BalancePointBulkCUD]";
		}

		public virtual PagedList<BalancePointSearchQueryResultSet> BalancePointSearch(BalancePointSearchQueryParameters args)
		{
			return BalancePointSearch(args,false);
		}

		public virtual PagedList<BalancePointSearchQueryResultSet> BalancePointSearch(BalancePointSearchQueryParameters args, bool ignoreCaches)
		{
			PagedList<BalancePointSearchQueryResultSet> ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
			parameters.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OnlyVisible", DbType.Boolean, GetDbValue(args.OnlyVisible, args.AddJokerCharToTextFields));
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : (long) 1 , args.AddJokerCharToTextFields));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));


			if (args.AllWords2Search == null)
			{
				ret = GetCustomList<BalancePointSearchQueryResultSet>(parameters, "[dbo].[BalancePointBalancePointSearch_1]", ignoreCaches);

			}		
			else
			{
				ret = GetCustomList<BalancePointSearchQueryResultSet>(parameters, "[dbo].[BalancePointBalancePointSearch_2]", ignoreCaches);

			}		
	
			return ret;
		}


		public virtual PagedList<GetBalancePointByCompanyCodeAndNameQueryResultSet> GetBalancePointByCompanyCodeAndName(string CompanyCode, string QueueName, long? QueueId, string UserCode, bool OnlyVisible, bool OnlyActive)
		{
			return GetBalancePointByCompanyCodeAndName(CompanyCode, QueueName, QueueId, UserCode, OnlyVisible, OnlyActive, false);
		}

		public virtual PagedList<GetBalancePointByCompanyCodeAndNameQueryResultSet> GetBalancePointByCompanyCodeAndName(string CompanyCode, string QueueName, long? QueueId, string UserCode, bool OnlyVisible, bool OnlyActive, bool ignoreCaches)
		{
			PagedList<GetBalancePointByCompanyCodeAndNameQueryResultSet> ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			parameters.AddInParameter("QueueName", DbType.String, GetDbValue(QueueName));
			parameters.AddInParameter("QueueId", DbType.Int64, GetDbValue(QueueId));
			parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
			parameters.AddInParameter("OnlyVisible", DbType.Boolean, GetDbValue(OnlyVisible));
			parameters.AddInParameter("OnlyActive", DbType.Boolean, GetDbValue(OnlyActive));


			ret = GetCustomList<GetBalancePointByCompanyCodeAndNameQueryResultSet>(parameters, "[dbo].[BalancePointGetBalancePointByCompanyCodeAndName]", ignoreCaches);

			return ret;
		}


		public virtual GetBalancePointByDefaultConfigurationQueryResultSet GetBalancePointByDefaultConfiguration(string CompanyCode, string QueueName)
		{
			return GetBalancePointByDefaultConfiguration(CompanyCode, QueueName, false);
		}

		public virtual GetBalancePointByDefaultConfigurationQueryResultSet GetBalancePointByDefaultConfiguration(string CompanyCode, string QueueName, bool ignoreCaches)
		{
			GetBalancePointByDefaultConfigurationQueryResultSet ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			parameters.AddInParameter("QueueName", DbType.String, GetDbValue(QueueName));


			ret = GetCustom<GetBalancePointByDefaultConfigurationQueryResultSet>(parameters, "[dbo].[BalancePointGetBalancePointByDefaultConfiguration]", ignoreCaches);

			return ret;
		}


		public virtual PagedList<GetBalancePointProviderByCompanyCodeQueryResultSet> GetBalancePointProviderByCompanyCode(string CompanyCode, long? QueueId)
		{
			return GetBalancePointProviderByCompanyCode(CompanyCode, QueueId, false);
		}

		public virtual PagedList<GetBalancePointProviderByCompanyCodeQueryResultSet> GetBalancePointProviderByCompanyCode(string CompanyCode, long? QueueId, bool ignoreCaches)
		{
			PagedList<GetBalancePointProviderByCompanyCodeQueryResultSet> ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			parameters.AddInParameter("QueueId", DbType.Int64, GetDbValue(QueueId));


			ret = GetCustomList<GetBalancePointProviderByCompanyCodeQueryResultSet>(parameters, "[dbo].[BalancePointGetBalancePointProviderByCompanyCode]", ignoreCaches);

			return ret;
		}


		public override BalancePoint GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override BalancePoint GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override BalancePoint GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			BalancePoint ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields != null && GetAuditFields == true)
			{
				ret = GetCustom(parameters, "[dbo].[BalancePointGetById]", ignoreCaches, true);
			}
			else
			{
				ret = GetCustom(parameters, "[dbo].[BalancePointGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return ret;
		}

		public virtual EntityList<BalancePoint> GetByIds(EntityIdListDataRecord BalancePointIds)
		{
			return GetByIds(BalancePointIds, null, false);
		}

		public virtual EntityList<BalancePoint> GetByIds(EntityIdListDataRecord BalancePointIds, bool? GetAuditFields)
		{
			return GetByIds(BalancePointIds, GetAuditFields, false);
		}

		public virtual EntityList<BalancePoint> GetByIds(EntityIdListDataRecord BalancePointIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BalancePoint> ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("BalancePointIds", DbType.Object, GetDbValue(BalancePointIds));
			if(BalancePointIds == null)
			{
				parameters.Last().Value = null;
			}

            if (GetAuditFields != null && GetAuditFields == true)
			{
				ret = GetCustomList(parameters, "[dbo].[BalancePointGetByIds]", ignoreCaches, true);
			}
			else
			{
				ret = GetCustomList(parameters, "[dbo].[BalancePointGetByIdsWithoutAuditFields]", ignoreCaches, false);
			}
	
			return ret;
		}

		public virtual PagedList<GetAllBalancePointIdsQueryResultSet> GetAllBalancePointIds()
		{
			return GetAllBalancePointIds(null, null, false);
		}

		public virtual PagedList<GetAllBalancePointIdsQueryResultSet> GetAllBalancePointIds(long? StartIdx, long? EndIdx)
		{
			return GetAllBalancePointIds(StartIdx, EndIdx, false);
		}

		public virtual PagedList<GetAllBalancePointIdsQueryResultSet> GetAllBalancePointIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			PagedList<GetAllBalancePointIdsQueryResultSet> ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : (long) 1 ));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));


			ret = GetCustomList<GetAllBalancePointIdsQueryResultSet>(parameters, "[dbo].[BalancePointGetAllBalancePointIds]", ignoreCaches);

			return ret;
		}

		public virtual EntityList<BalancePoint> GetByCreditQueue(long CreditQueueId)
		{
			return GetByCreditQueue(CreditQueueId, null, false);
		}

		public virtual EntityList<BalancePoint> GetByCreditQueue(long CreditQueueId, bool? GetAuditFields)
		{
			return GetByCreditQueue(CreditQueueId, GetAuditFields, false);
		}

		public virtual EntityList<BalancePoint> GetByCreditQueue(long CreditQueueId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BalancePoint> ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("CreditQueueId", DbType.Int64, GetDbValue(CreditQueueId));

            if (GetAuditFields != null && GetAuditFields == true)
			{
				ret = GetCustomList(parameters, "[dbo].[BalancePointGetByCreditQueue]", ignoreCaches, true);
			}
			else
			{
				ret = GetCustomList(parameters, "[dbo].[BalancePointGetByCreditQueueWithoutAuditFields]", ignoreCaches, false);
			}
	
			return ret;
		}

		public virtual EntityList<BalancePoint> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<BalancePoint> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<BalancePoint> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BalancePoint> ret;

			if (GetAuditFields != null && GetAuditFields == true)
			{
				ret = GetCustomList("[dbo].[BalancePointGetAll]", ignoreCaches, true);
			}
			else
			{
				ret = GetCustomList("[dbo].[BalancePointGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return ret;
		}

		public virtual EntityList<BalancePoint> BulkLoad(EntityIdListDataRecord BalancePointIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(BalancePointIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<BalancePoint> BulkLoad(EntityIdListDataRecord BalancePointIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(BalancePointIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<BalancePoint> BulkLoad(EntityIdListDataRecord BalancePointIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BalancePoint> ret;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("BalancePointIds", DbType.Object, GetDbValue(BalancePointIds));
			if(BalancePointIds == null)
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : (long) 1 ));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : (long) long.MaxValue ));

            if (GetAuditFields != null && GetAuditFields == true)
			{
				ret = GetCustomList(parameters, "[dbo].[BalancePointBulkLoad]", ignoreCaches, true);
			}
			else
			{
				ret = GetCustomList(parameters, "[dbo].[BalancePointBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
	
			return ret;
		}

		#endregion
	}

	#endregion

}
