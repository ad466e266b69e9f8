using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using Microsoft.SqlServer.Server;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Entity Repository Class

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PageConfigurationRepositoryGenerated : EntityRepository<PageConfiguration>
	{
        #region Constructor

        public PageConfigurationRepositoryGenerated(string databaseName)
            : base(databaseName)
		{
		}
        #endregion

        #region Repository Implementation
        public const string PROC_INSERT = "dbo.PageConfigurationInsert";
        public const string PROC_UPDATE = "dbo.PageConfigurationUpdate";
        public const string PROC_DELETE = "dbo.PageConfigurationDelete";

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }


        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var result = new List<string>();
            return result;
        }

        private void AddCommonParameters(DbCommand command, PageConfiguration entity, int mode)
		{
        	 if(mode==2)
        		Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
             Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
             Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
             Database.AddInParameter(command, "DynamicPage", DbType.Int64, GetDbValue(entity.DynamicPageId));
             Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
             Database.AddInParameter(command, "ApplicationUserProfilePageConfigurations", DbType.Int64, GetDbValue(entity.ApplicationUserProfilePageConfigurationsId));
             Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

            
		}

        protected override void AddInsertParameters(DbCommand command, PageConfiguration entity)
        {
			 AddCommonParameters(command, entity, 1); 
			
        }

		protected override void AddUpdateParameters(DbCommand command, PageConfiguration entity)
		{
			 AddCommonParameters(command, entity, 2); 
			
		}

        protected override void AddDeleteParameters(DbCommand command, PageConfiguration entity)
		{
             Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(PageConfiguration entity)
		{
            
			
		}

		protected override void OnBeforeUpdate(PageConfiguration entity)
		{
			
		}

		protected override void InsertChildren(PageConfiguration entity)
		{
            if (entity.ElementsFilled)
                PageConfigurationElementGenerated.Repository.Save(entity.Elements);
			
		}

        public override void UpdateChildrenReference(PageConfiguration entity)
        {
			
			base.UpdateChildrenReference(entity);

            if (entity.ElementsFilled)
            	foreach(var item in entity.Elements) {
            		item.PageConfigurationElementsId = entity.Id;
            	}
		}

		protected override void UpdateChildren(PageConfiguration entity)
		{
			if (entity.ElementsFilled || entity.ElementsRemovedIdsFilled)
                PageConfigurationElementGenerated.Repository.Save(entity.Elements);
			
		}
		
		protected override void DeleteChildren(PageConfiguration entity)
		{
			if (entity != null && entity.Elements != null && entity.Elements.Count > 0)
			{
				entity.Elements.Clear();
                PageConfigurationElementGenerated.Repository.Save(entity.Elements);
			}
		}

        protected override InsertTable<PageConfiguration> CreateInsertTable()
        {
            return new PageConfigurationInsertTable();
        }

        protected override UpdateTable<PageConfiguration> CreateUpdateTable()
        {
            return new PageConfigurationUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[PageConfigurationBulkCUD]";
        }

        public virtual PagedList<GetPageConfigurationAllQueryResultSet> GetPageConfigurationAll()
        {
            return GetPageConfigurationAll(false);
        }

        public virtual PagedList<GetPageConfigurationAllQueryResultSet> GetPageConfigurationAll(bool ignoreCaches)
        {                        
            var entityList = GetCustomList<GetPageConfigurationAllQueryResultSet>("[dbo].[PageConfigurationGetPageConfigurationAll]", ignoreCaches);

            return entityList;
        }

		
        public virtual PagedList<GetPageConfigurationByIdQueryResultSet> GetPageConfigurationById(long Id)
        {
            return GetPageConfigurationById(Id, false);
        }

        public virtual PagedList<GetPageConfigurationByIdQueryResultSet> GetPageConfigurationById(long Id, bool ignoreCaches)
        {                        
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            var entityList = GetCustomList<GetPageConfigurationByIdQueryResultSet>(parameters, "[dbo].[PageConfigurationGetPageConfigurationById]", ignoreCaches);

            return entityList;
        }

		
        public override PageConfiguration GetById(long Id)
        {
            return GetById(Id, null);
        }

        public override PageConfiguration GetById(long Id, bool? GetAuditFields)
		{
            return GetById(Id, GetAuditFields, false);
        }

        public override PageConfiguration GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {                        
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
			PageConfiguration entity;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {		            
		        entity = GetCustom(parameters, "[dbo].[PageConfigurationGetById]", ignoreCaches, true);
			} else {
		        entity = GetCustom(parameters, "[dbo].[PageConfigurationGetByIdWithoutAuditFields]", ignoreCaches);			
			}


            return entity;
        }

		
        
        public virtual EntityList<PageConfiguration> GetByIds(EntityIdListDataRecord PageConfigurationIds)
        {
            return GetByIds(PageConfigurationIds, null);
        }

        public virtual EntityList<PageConfiguration> GetByIds(EntityIdListDataRecord PageConfigurationIds, bool? GetAuditFields)
		{
            return GetByIds(PageConfigurationIds, GetAuditFields, false);
        }

        public virtual EntityList<PageConfiguration> GetByIds(EntityIdListDataRecord PageConfigurationIds, bool? GetAuditFields, bool ignoreCaches)
        {                        
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("PageConfigurationIds", DbType.Object, GetDbValue(PageConfigurationIds));
			if (PageConfigurationIds == null) parameters.Last().Value = null;
			
			EntityList<PageConfiguration> entityList;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {		            
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationGetByIds]", ignoreCaches, true);
			} else {
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationGetByIdsWithoutAuditFields]", ignoreCaches);			
			}


            return entityList;
        }

		
        public virtual EntityList<PageConfiguration> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationIds, BaseStateEnum ActivationState)
        {
            return BulkUpdateActivationState(PageConfigurationIds, ActivationState, null);
        }

        public virtual EntityList<PageConfiguration> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationIds, BaseStateEnum ActivationState, bool? GetAuditFields)
		{
            return BulkUpdateActivationState(PageConfigurationIds, ActivationState, GetAuditFields, false);
        }

        public virtual EntityList<PageConfiguration> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
        {                        
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("PageConfigurationIds", DbType.Object, GetDbValue(PageConfigurationIds));
			if (PageConfigurationIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(!object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? BusinessTransaction.CurrentContext.LoginUserRole : null));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            
			EntityList<PageConfiguration> entityList = GetCustomList(parameters, "[dbo].[PageConfigurationBulkUpdateActivationState]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);


            return entityList;
        }

		
        public virtual EntityList<PageConfiguration> GetByDynamicPage(long DynamicPageId)
        {
            return GetByDynamicPage(DynamicPageId, null);
        }

        public virtual EntityList<PageConfiguration> GetByDynamicPage(long DynamicPageId, bool? GetAuditFields)
		{
            return GetByDynamicPage(DynamicPageId, GetAuditFields, false);
        }

        public virtual EntityList<PageConfiguration> GetByDynamicPage(long DynamicPageId, bool? GetAuditFields, bool ignoreCaches)
        {                        
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("DynamicPageId", DbType.Int64, GetDbValue(DynamicPageId));
			
			EntityList<PageConfiguration> entityList;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {		            
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationGetByDynamicPage]", ignoreCaches, true);
			} else {
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationGetByDynamicPageWithoutAuditFields]", ignoreCaches);			
			}


            return entityList;
        }

		
        public virtual EntityList<PageConfiguration> ByApplicationUserProfilePageConfigurations(long ApplicationUserProfileId)
        {
            return ByApplicationUserProfilePageConfigurations(ApplicationUserProfileId, null);
        }

        public virtual EntityList<PageConfiguration> ByApplicationUserProfilePageConfigurations(long ApplicationUserProfileId, bool? GetAuditFields)
		{
            return ByApplicationUserProfilePageConfigurations(ApplicationUserProfileId, GetAuditFields, false);
        }

        public virtual EntityList<PageConfiguration> ByApplicationUserProfilePageConfigurations(long ApplicationUserProfileId, bool? GetAuditFields, bool ignoreCaches)
        {                        
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("ApplicationUserProfileId", DbType.Int64, GetDbValue(ApplicationUserProfileId));
			
			EntityList<PageConfiguration> entityList;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {		            
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationByApplicationUserProfilePageConfigurations]", ignoreCaches, true);
			} else {
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationByApplicationUserProfilePageConfigurationsWithoutAuditFields]", ignoreCaches);			
			}


            return entityList;
        }

		
        public virtual EntityList<PageConfiguration> GetAll()
        {
            return GetAll(null);
        }            

        public virtual EntityList<PageConfiguration> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }            

        public virtual EntityList<PageConfiguration> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {                        
			EntityList<PageConfiguration> entityList;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {		            
		        entityList = GetCustomList("[dbo].[PageConfigurationGetAll]", ignoreCaches, true);
			} else {
		        entityList = GetCustomList("[dbo].[PageConfigurationGetAllWithoutAuditFields]", ignoreCaches);			
			}

            return entityList;
        }

        public virtual EntityList<PageConfiguration> BulkLoad(EntityIdListDataRecord PageConfigurationIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(PageConfigurationIds, StartIdx, EndIdx, null);
        }

        public virtual EntityList<PageConfiguration> BulkLoad(EntityIdListDataRecord PageConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
            return BulkLoad(PageConfigurationIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<PageConfiguration> BulkLoad(EntityIdListDataRecord PageConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {                        
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			parameters.AddInParameter("PageConfigurationIds", DbType.Object, GetDbValue(PageConfigurationIds));
			if (PageConfigurationIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
			
			EntityList<PageConfiguration> entityList;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {		            
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationBulkLoad]", ignoreCaches, true);
			} else {
		        entityList = GetCustomList(parameters, "[dbo].[PageConfigurationBulkLoadWithoutAuditFields]", ignoreCaches);			
			}

            return entityList;
        }
        
		
        protected override void OnAfterExecuteUpdateCustom(string procName, ref PageConfiguration entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
		}
        #endregion
	}
	#endregion
}
