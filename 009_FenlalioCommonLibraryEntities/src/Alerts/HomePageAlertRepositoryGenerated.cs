using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HomePageAlertRepositoryGenerated: EntityRepository<HomePageAlert>
	{
		#region Stored Procedures Names
		public const string PROC_INSERT = "dbo.HomePageAlertInsert";
		public const string PROC_UPDATE = "dbo.HomePageAlertUpdate";
		public const string PROC_DELETE = "dbo.HomePageAlertDelete";
		#endregion
		
		public HomePageAlertRepositoryGenerated(String databaseName) : base(databaseName)
		{			
		}
		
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

        protected override bool ShouldIndexNIEData
        {
        	get { return true; }
        }

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> ret = new List<string>();
			return ret;
		}
		
		#region Parameters Methods
		
        private void AddCommonParameters(DbCommand command, HomePageAlert entity, int mode)
        {
			if (mode == (int)BasePersistEntityMode.Update)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Owner", DbType.String, GetDbValue(entity.Owner));
			Database.AddInParameter(command, "Body", DbType.String, GetDbValue(entity.Body));
			Database.AddInParameter(command, "Title", DbType.String, GetDbValue(entity.Title));
			Database.AddInParameter(command, "HasTranslatorPlaceHolders", DbType.Boolean, GetDbValue(entity.HasTranslatorPlaceHolders));
			Database.AddInParameter(command, "When", DbType.DateTime2, GetDbValue(entity.When));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
        protected override void AddInsertParameters(DbCommand command, HomePageAlert entity)
        {
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Insert);
		}       
        
        protected override void AddUpdateParameters(DbCommand command, HomePageAlert entity)
        {
			AddCommonParameters(command, entity, (int)BasePersistEntityMode.Update);
        }

        protected override void AddDeleteParameters(DbCommand command, HomePageAlert entity)
        {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

		protected override void OnBeforeInsert(HomePageAlert entity)
        {}

		protected override void OnBeforeUpdate(HomePageAlert entity)
        {}

		protected override void InsertChildren(HomePageAlert entity)
		{
			if (entity.OwnersFilled)
				Common.OwnerGenerated.Repository.Save(entity.Owners);
		}

		public override void UpdateChildrenReference(HomePageAlert entity)
		{
			base.UpdateChildrenReference(entity);
			if (entity.OwnersFilled)
				foreach (var item in entity.Owners)
					item.HomePageAlertOwnersId = entity.Id;
		}

        protected override void UpdateChildren(HomePageAlert entity)
        {
			if (entity.OwnersFilled || entity.OwnersRemovedIdsFilled)
				Common.OwnerGenerated.Repository.Save(entity.Owners);
		}
		
		protected override void DeleteChildren(HomePageAlert entity)
        {
			if (entity != null && entity.Owners != null && entity.Owners.Count > 0)
			{
				entity.Owners.Clear();
				Common.OwnerGenerated.Repository.Save(entity.Owners);
			}
		}

		#endregion
		
		#region Table Operators

        protected override InsertTable<HomePageAlert> CreateInsertTable()
        {
            return new HomePageAlertInsertTable();
        }
        protected override UpdateTable<HomePageAlert> CreateUpdateTable()
        {
            return new HomePageAlertUpdateTable();
        }
        protected override string GetCUDProcedureName()
		{
			return "[dbo].[HomePageAlertBulkCUD]";
		}

		#endregion

		#region Public CRUD Methods

		public override HomePageAlert GetById(Int64 Id)
		{
			return GetById(Id, default(bool?), false);
		}

		public override HomePageAlert GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override HomePageAlert GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			HomePageAlert returnValue;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
		
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				returnValue = GetCustom(parameters, "[dbo].[HomePageAlertGetById]", ignoreCaches, true);
			else
				returnValue = GetCustom(parameters, "[dbo].[HomePageAlertGetByIdWithoutAuditFields]", ignoreCaches, false);
		
			return returnValue;
		}
		
		public virtual EntityList<HomePageAlert> GetByIds(EntityIdListDataRecord HomePageAlertIds)
		{
			return GetByIds(HomePageAlertIds, default(bool?), false);
		}

		public virtual EntityList<HomePageAlert> GetByIds(EntityIdListDataRecord HomePageAlertIds, bool? GetAuditFields)
		{
			return GetByIds(HomePageAlertIds, GetAuditFields, false);
		}

		public virtual EntityList<HomePageAlert> GetByIds(EntityIdListDataRecord HomePageAlertIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<HomePageAlert> returnValue;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("HomePageAlertIds", DbType.Object, GetDbValue(HomePageAlertIds));

			if (HomePageAlertIds == null)
				parameters.Last().Value = null;
		
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				returnValue = GetCustomList(parameters, "[dbo].[HomePageAlertGetByIds]", ignoreCaches, true);
			else
				returnValue = GetCustomList(parameters, "[dbo].[HomePageAlertGetByIdsWithoutAuditFields]", ignoreCaches, false);
		
			return returnValue;
		}
		
		public virtual PagedList<GetAllHomePageAlertIdsQueryResultSet> GetAllHomePageAlertIds()
		{
			return GetAllHomePageAlertIds(default(Int64?), default(Int64?), false);
		}

		public virtual PagedList<GetAllHomePageAlertIdsQueryResultSet> GetAllHomePageAlertIds(Int64? StartIdx, Int64? EndIdx)
		{
			return GetAllHomePageAlertIds(StartIdx, EndIdx, false);
		}

		public virtual PagedList<GetAllHomePageAlertIdsQueryResultSet> GetAllHomePageAlertIds(Int64? StartIdx, Int64? EndIdx, bool ignoreCaches)
		{
			PagedList<GetAllHomePageAlertIdsQueryResultSet> returnValue;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
		
			returnValue = GetCustomList<GetAllHomePageAlertIdsQueryResultSet>(parameters, "[dbo].[HomePageAlertGetAllHomePageAlertIds]", ignoreCaches);
		
			return returnValue;
		}
		
		public virtual EntityList<HomePageAlert> GetAll()
		{
			return GetAll(default(bool?), false);
		}

		public virtual EntityList<HomePageAlert> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<HomePageAlert> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<HomePageAlert> returnValue;
		
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				returnValue = GetCustomList("[dbo].[HomePageAlertGetAll]", ignoreCaches, true);
			else
				returnValue = GetCustomList("[dbo].[HomePageAlertGetAllWithoutAuditFields]", ignoreCaches, false);
		
			return returnValue;
		}
		
		public virtual EntityList<HomePageAlert> BulkLoad(EntityIdListDataRecord HomePageAlertIds, Int64? StartIdx, Int64? EndIdx)
		{
			return BulkLoad(HomePageAlertIds, StartIdx, EndIdx, default(bool?), false);
		}

		public virtual EntityList<HomePageAlert> BulkLoad(EntityIdListDataRecord HomePageAlertIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(HomePageAlertIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<HomePageAlert> BulkLoad(EntityIdListDataRecord HomePageAlertIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<HomePageAlert> returnValue;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("HomePageAlertIds", DbType.Object, GetDbValue(HomePageAlertIds));

			if (HomePageAlertIds == null)
				parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
		
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				returnValue = GetCustomList(parameters, "[dbo].[HomePageAlertBulkLoad]", ignoreCaches, true);
			else
				returnValue = GetCustomList(parameters, "[dbo].[HomePageAlertBulkLoadWithoutAuditFields]", ignoreCaches, false);
		
			return returnValue;
		}

		#endregion

	}
}
