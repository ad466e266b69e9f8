using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PageConfigurationElementRepositoryGenerated : EntityRepository<PageConfigurationElement> {

		public const string PROC_INSERT = "dbo.PageConfigurationElementInsert";
		public const string PROC_UPDATE = "dbo.PageConfigurationElementUpdate";
		public const string PROC_DELETE = "dbo.PageConfigurationElementDelete";

		public PageConfigurationElementRepositoryGenerated(string databaseName) : base(databaseName) {
		}

		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

		public override List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> references = new List<string>();
			return references;
		}
		private void AddCommonParameters(DbCommand command, PageConfigurationElement entity, int mode) {
			if (mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Order", DbType.Int32, GetDbValue(entity.Order));
			Database.AddInParameter(command, "DynamicPageArea", DbType.Int64, GetDbValue(entity.DynamicPageAreaId));
			Database.AddInParameter(command, "DynamicItem", DbType.Int64, GetDbValue(entity.DynamicItemId));
			Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
			Database.AddInParameter(command, "PageConfigurationElements", DbType.Int64, GetDbValue(entity.PageConfigurationElementsId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		protected override void AddInsertParameters(DbCommand command, PageConfigurationElement entity) {
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, PageConfigurationElement entity) {
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, PageConfigurationElement entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(PageConfigurationElement entity) {
		}

		protected override void OnBeforeUpdate(PageConfigurationElement entity) {
		}

		protected override void InsertChildren(PageConfigurationElement entity) {
			if (entity.ParametersFilled) { PageConfigurationElementParameterGenerated.Repository.Save(entity.Parameters); }
		}
		public override void UpdateChildrenReference(PageConfigurationElement entity) {
			base.UpdateChildrenReference(entity);
			//PageConfigurationElement --has--> (1-N) PageConfigurationElementParameter
			if (entity.ParametersFilled) {
				foreach (Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter PageConfigurationElementParameter in entity.Parameters) {
					PageConfigurationElementParameter.PageConfigurationElementParametersId = entity.Id;
				}
			}
		}

		protected override void UpdateChildren(PageConfigurationElement entity) {
			if (entity.ParametersFilled || entity.ParametersRemovedIdsFilled) { PageConfigurationElementParameterGenerated.Repository.Save(entity.Parameters); }
		}
		protected override void DeleteChildren(PageConfigurationElement entity) {
			if (entity != null && entity.Parameters != null && entity.Parameters.Count > 0) { 
				entity.Parameters.Clear(); 
				PageConfigurationElementParameterGenerated.Repository.Save(entity.Parameters); 
			}
		}

		protected override InsertTable<PageConfigurationElement> CreateInsertTable() {
			return new PageConfigurationElementInsertTable();
		}
		protected override UpdateTable<PageConfigurationElement> CreateUpdateTable() {
			return new PageConfigurationElementUpdateTable();
		}
		protected override string GetCUDProcedureName() {
			return "[dbo].[PageConfigurationElementBulkCUD]";
		}


		public override PageConfigurationElement GetById(long Id) {
			return GetById(Id, null, false);
		}

		public override PageConfigurationElement GetById(long Id, bool? GetAuditFields) {
			return GetById(Id, GetAuditFields, false);
		}

		public override PageConfigurationElement GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
			PageConfigurationElement ret;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields.Value) { ret = GetCustom(parameters, "[dbo].[PageConfigurationElementGetById]", ignoreCaches, true); }
			else { ret = GetCustom(parameters, "[dbo].[PageConfigurationElementGetByIdWithoutAuditFields]", ignoreCaches, false); }
			return ret;
		}

		public virtual EntityList<PageConfigurationElement> GetByIds(EntityIdListDataRecord PageConfigurationElementIds) {
			return GetByIds(PageConfigurationElementIds, null, false);
		}

		public virtual EntityList<PageConfigurationElement> GetByIds(EntityIdListDataRecord PageConfigurationElementIds, bool? GetAuditFields) {
			return GetByIds(PageConfigurationElementIds, GetAuditFields, false);
		}

		public virtual EntityList<PageConfigurationElement> GetByIds(EntityIdListDataRecord PageConfigurationElementIds, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<PageConfigurationElement> ret;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationElementIds", DbType.Object, GetDbValue(PageConfigurationElementIds));
			if (PageConfigurationElementIds == null) {
				parameters.Last().Value = null;
			}
			if (GetAuditFields != null && GetAuditFields.Value) { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementGetByIds]", ignoreCaches, true); }
			else { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementGetByIdsWithoutAuditFields]", ignoreCaches, false); }
			return ret;
		}



		public virtual EntityList<PageConfigurationElement> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationElementIds, BaseStateEnum ActivationState) {
			return BulkUpdateActivationState(PageConfigurationElementIds, ActivationState, null, false);
		}

		public virtual EntityList<PageConfigurationElement> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationElementIds, BaseStateEnum ActivationState, bool? GetAuditFields) {
			return BulkUpdateActivationState(PageConfigurationElementIds, ActivationState, GetAuditFields, false);
		}

		public virtual EntityList<PageConfigurationElement> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationElementIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<PageConfigurationElement> ret;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationElementIds", DbType.Object, GetDbValue(PageConfigurationElementIds));
			if (PageConfigurationElementIds == null) {
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?) null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementBulkUpdateActivationState]", ignoreCaches, GetAuditFields == null ? false : GetAuditFields.Value);
			return ret;
		}


		public virtual EntityList<PageConfigurationElement> ByPageConfigurationElements(long PageConfigurationId) {
			return ByPageConfigurationElements(PageConfigurationId, null, false);
		}

		public virtual EntityList<PageConfigurationElement> ByPageConfigurationElements(long PageConfigurationId, bool? GetAuditFields) {
			return ByPageConfigurationElements(PageConfigurationId, GetAuditFields, false);
		}

		public virtual EntityList<PageConfigurationElement> ByPageConfigurationElements(long PageConfigurationId, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<PageConfigurationElement> ret;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationId", DbType.Int64, GetDbValue(PageConfigurationId));
			if (GetAuditFields != null && GetAuditFields.Value) { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementByPageConfigurationElements]", ignoreCaches, true); }
			else { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementByPageConfigurationElementsWithoutAuditFields]", ignoreCaches, false); }
			return ret;
		}

		public virtual EntityList<PageConfigurationElement> GetByDynamicPageArea(long DynamicPageAreaId) {
			return GetByDynamicPageArea(DynamicPageAreaId, null, false);
		}

		public virtual EntityList<PageConfigurationElement> GetByDynamicPageArea(long DynamicPageAreaId, bool? GetAuditFields) {
			return GetByDynamicPageArea(DynamicPageAreaId, GetAuditFields, false);
		}

		public virtual EntityList<PageConfigurationElement> GetByDynamicPageArea(long DynamicPageAreaId, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<PageConfigurationElement> ret;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DynamicPageAreaId", DbType.Int64, GetDbValue(DynamicPageAreaId));
			if (GetAuditFields != null && GetAuditFields.Value) { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementGetByDynamicPageArea]", ignoreCaches, true); }
			else { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementGetByDynamicPageAreaWithoutAuditFields]", ignoreCaches, false); }
			return ret;
		}

		public virtual EntityList<PageConfigurationElement> GetByDynamicItem(long DynamicItemId) {
			return GetByDynamicItem(DynamicItemId, null, false);
		}

		public virtual EntityList<PageConfigurationElement> GetByDynamicItem(long DynamicItemId, bool? GetAuditFields) {
			return GetByDynamicItem(DynamicItemId, GetAuditFields, false);
		}

		public virtual EntityList<PageConfigurationElement> GetByDynamicItem(long DynamicItemId, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<PageConfigurationElement> ret;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DynamicItemId", DbType.Int64, GetDbValue(DynamicItemId));
			if (GetAuditFields != null && GetAuditFields.Value) { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementGetByDynamicItem]", ignoreCaches, true); }
			else { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementGetByDynamicItemWithoutAuditFields]", ignoreCaches, false); }
			return ret;
		}

		public virtual EntityList<PageConfigurationElement> GetAll() {
			return GetAll(null, false);
		}

		public virtual EntityList<PageConfigurationElement> GetAll(bool? GetAuditFields) {
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<PageConfigurationElement> GetAll(bool? GetAuditFields, bool ignoreCaches) {
			EntityList<PageConfigurationElement> ret;
			if (GetAuditFields != null && GetAuditFields.Value) { ret = GetCustomList("[dbo].[PageConfigurationElementGetAll]", ignoreCaches, true); }
			else { ret = GetCustomList("[dbo].[PageConfigurationElementGetAllWithoutAuditFields]", ignoreCaches, false); }
			return ret;
		}

		public virtual EntityList<PageConfigurationElement> BulkLoad(EntityIdListDataRecord PageConfigurationElementIds, long? StartIdx, long? EndIdx) {
			return BulkLoad(PageConfigurationElementIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<PageConfigurationElement> BulkLoad(EntityIdListDataRecord PageConfigurationElementIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) {
			return BulkLoad(PageConfigurationElementIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<PageConfigurationElement> BulkLoad(EntityIdListDataRecord PageConfigurationElementIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<PageConfigurationElement> ret;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationElementIds", DbType.Object, GetDbValue(PageConfigurationElementIds));
			if (PageConfigurationElementIds == null) {
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));
			if (GetAuditFields != null && GetAuditFields.Value) { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementBulkLoad]", ignoreCaches, true); }
			else { ret = GetCustomList(parameters, "[dbo].[PageConfigurationElementBulkLoadWithoutAuditFields]", ignoreCaches, false); }
			return ret;
		}

		protected override void OnAfterExecuteUpdateCustom(string procName, ref PageConfigurationElement entity, IDataReader dr, bool ignoreCaches, bool getAuditFields) { }


	}
}
