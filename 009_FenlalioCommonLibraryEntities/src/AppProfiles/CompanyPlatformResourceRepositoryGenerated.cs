namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data.Common;
    using System.Data;
    using System.Linq;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CompanyPlatformResourceRepositoryGenerated : EntityRepository<CompanyPlatformResource>
    {
      
        public const string PROC_INSERT = "dbo.CompanyPlatformResourceInsert";
        public const string PROC_UPDATE = "dbo.CompanyPlatformResourceUpdate";
        public const string PROC_DELETE = "dbo.CompanyPlatformResourceDelete";

        /// <summary>
        /// Constructor
        /// </summary>
        /// 
        /// <param name="databaseName">
        /// The database name.
        /// </param>
        public CompanyPlatformResourceRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
             
        }

        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }


    protected override bool ShouldIndexNIEData
    {
        get
        {
            return true;
        }
    }

        /// <summary>
        /// Gets the list of entity names which have references to the current one.
        /// </summary>
        /// <returns>Ambit names collection.</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result = new List<string>();

                
            return result;
        }

        #region Abstract Method implementations
        private void AddCommonParameters(DbCommand command, CompanyPlatformResource entity, int mode)
        { 
            if (mode == 2)
                base.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));            
			base.Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode)); 
			base.Database.AddInParameter(command, "Marketplace", DbType.String, GetDbValue(entity.Marketplace)); 
			base.Database.AddInParameter(command, "ResourceName", DbType.String, GetDbValue(entity.ResourceName)); 
			base.Database.AddInParameter(command, "IsActive", DbType.Boolean, GetDbValue(entity.IsActive)); 
			base.Database.AddInParameter(command, "StartDate", DbType.DateTime2, GetDbValue(entity.StartDate)); 
			base.Database.AddInParameter(command, "EndDate", DbType.DateTime2, GetDbValue(entity.EndDate)); 
			base.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));     
        }
 
        protected override void AddInsertParameters(DbCommand command, CompanyPlatformResource entity)
        {
              
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CompanyPlatformResource entity)
        {
              
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, CompanyPlatformResource entity)
        {
          
			base.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));         
        }
  
        protected override void OnBeforeInsert(CompanyPlatformResource entity)
        {
    
        }

        protected override void OnBeforeUpdate(CompanyPlatformResource entity)
        {
     
        }

        protected override void InsertChildren(CompanyPlatformResource entity)
        {
 
        }

        public override void UpdateChildrenReference(CompanyPlatformResource entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(CompanyPlatformResource entity)
        {
 
        }

        protected override void DeleteChildren(CompanyPlatformResource entity)
        {

		}

        protected override InsertTable<CompanyPlatformResource> CreateInsertTable()
        {
            return new CompanyPlatformResourceInsertTable();
        }

        protected override UpdateTable<CompanyPlatformResource> CreateUpdateTable()
        {
            return new CompanyPlatformResourceUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CompanyPlatformResourceBulkCUD]";
        }
        #endregion

        public virtual EntityList<CompanyPlatformResource> GetByCompaniesCodes(StringListDataRecord CompanyCodes, string Marketplace, bool OnlyActive)
        {
return GetByCompaniesCodes(CompanyCodes, Marketplace, OnlyActive, null, false);
        }
        public virtual EntityList<CompanyPlatformResource> GetByCompaniesCodes(StringListDataRecord CompanyCodes, string Marketplace, bool OnlyActive, bool? GetAuditFields)
        {
            return GetByCompaniesCodes(CompanyCodes, Marketplace, OnlyActive, GetAuditFields, false);
        }

        public virtual EntityList<CompanyPlatformResource> GetByCompaniesCodes(StringListDataRecord CompanyCodes, string Marketplace, bool OnlyActive, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyCodes", DbType.Object, GetDbValue(CompanyCodes));
	            if (CompanyCodes == null)
	            {
	                parameters.Last().Value = null;
	            }
		        parameters.AddInParameter("Marketplace", DbType.String, GetDbValue(Marketplace));
		        parameters.AddInParameter("OnlyActive", DbType.Boolean, GetDbValue(OnlyActive));
		        EntityList<CompanyPlatformResource> res;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetByCompaniesCodes]", ignoreCaches, true);
            }
            else
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetByCompaniesCodesWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }
        public virtual EntityList<CompanyPlatformResource> GetByCompanyCode(string CompanyCode, string Marketplace, bool OnlyActive)
        {
return GetByCompanyCode(CompanyCode, Marketplace, OnlyActive, null, false);
        }
        public virtual EntityList<CompanyPlatformResource> GetByCompanyCode(string CompanyCode, string Marketplace, bool OnlyActive, bool? GetAuditFields)
        {
            return GetByCompanyCode(CompanyCode, Marketplace, OnlyActive, GetAuditFields, false);
        }

        public virtual EntityList<CompanyPlatformResource> GetByCompanyCode(string CompanyCode, string Marketplace, bool OnlyActive, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
		        parameters.AddInParameter("Marketplace", DbType.String, GetDbValue(Marketplace));
		        parameters.AddInParameter("OnlyActive", DbType.Boolean, GetDbValue(OnlyActive));
		        EntityList<CompanyPlatformResource> res;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetByCompanyCode]", ignoreCaches, true);
            }
            else
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetByCompanyCodeWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }

        public virtual PagedList<GetCompanyCodesByResourceNameQueryResultSet> GetCompanyCodesByResourceName(StringListDataRecord ResourceNameList, string Marketplace, bool OnlyActive)
        {
return GetCompanyCodesByResourceName(ResourceNameList, Marketplace, OnlyActive, false);
        }
        public virtual PagedList<GetCompanyCodesByResourceNameQueryResultSet> GetCompanyCodesByResourceName(StringListDataRecord ResourceNameList, string Marketplace, bool OnlyActive, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("ResourceNameList", DbType.Object, GetDbValue(ResourceNameList));
	            if (ResourceNameList == null)
	            {
	                parameters.Last().Value = null;
	            }
		        parameters.AddInParameter("Marketplace", DbType.String, GetDbValue(Marketplace));
		        parameters.AddInParameter("OnlyActive", DbType.Boolean, GetDbValue(OnlyActive));

            return GetCustomList<GetCompanyCodesByResourceNameQueryResultSet>(parameters, "[dbo].[CompanyPlatformResourceGetCompanyCodesByResourceName]", ignoreCaches);
        }

    #region Process Methods

    public virtual EntityList<CompanyPlatformResource> GetResourcesForDeactivation()
    {
        return GetResourcesForDeactivation(false);
    }

    public virtual EntityList<CompanyPlatformResource> GetResourcesForDeactivation(bool ignoreCaches)
    {
        return GetResourcesForDeactivation(null, null, ignoreCaches);
    }

    public virtual EntityList<CompanyPlatformResource> GetResourcesForDeactivation(string dummy)
    {
        return GetResourcesForDeactivation(dummy, null, false);
    }

    public virtual EntityList<CompanyPlatformResource> GetResourcesForDeactivation(string dummy, bool? GetAuditFields)
    {
        return GetResourcesForDeactivation(dummy, GetAuditFields, false);
    }

        public virtual EntityList<CompanyPlatformResource> GetResourcesForDeactivation(string dummy, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("dummy", DbType.String, GetDbValue(dummy));
		        EntityList<CompanyPlatformResource> res;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetResourcesForDeactivation]", ignoreCaches, true);
            }
            else
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetResourcesForDeactivationWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }

    public virtual PagedList<CompanyPlatformResourceSearchQueryResultSet> CompanyPlatformResourceSearch()
    {
        return CompanyPlatformResourceSearch(new CompanyPlatformResourceSearchQueryParameters(), false);
    }

    public virtual PagedList<CompanyPlatformResourceSearchQueryResultSet> CompanyPlatformResourceSearch(CompanyPlatformResourceSearchQueryParameters args)
    {
        return CompanyPlatformResourceSearch(args, false);
    }

        public virtual PagedList<CompanyPlatformResourceSearchQueryResultSet> CompanyPlatformResourceSearch(CompanyPlatformResourceSearchQueryParameters args, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("ResourceName", DbType.String, GetDbValue(args.ResourceName, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("Marketplace", DbType.String, GetDbValue(args.Marketplace, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("IsActive", DbType.Boolean, GetDbValue(args.IsActive, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));

            if(args.AllWords2Search == null)
            {
                return GetCustomList<CompanyPlatformResourceSearchQueryResultSet>(parameters, "[dbo].[CompanyPlatformResourceCompanyPlatformResourceSearch_1]", ignoreCaches);
            }

            return GetCustomList<CompanyPlatformResourceSearchQueryResultSet>(parameters, "[dbo].[CompanyPlatformResourceCompanyPlatformResourceSearch_2]", ignoreCaches);
        }
    public virtual PagedList<GetCompanyResourcesQueryResultSet> GetCompanyResources()
    {
        return GetCompanyResources(new GetCompanyResourcesQueryParameters(), false);
    }

    public virtual PagedList<GetCompanyResourcesQueryResultSet> GetCompanyResources(GetCompanyResourcesQueryParameters args)
    {
        return GetCompanyResources(args, false);
    }

        public virtual PagedList<GetCompanyResourcesQueryResultSet> GetCompanyResources(GetCompanyResourcesQueryParameters args, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

            return GetCustomList<GetCompanyResourcesQueryResultSet>(parameters, "[dbo].[CompanyPlatformResourceGetCompanyResources]", ignoreCaches);
        }

    public virtual EntityList<CompanyPlatformResource> UpdateCompanyPlatformResource(string CompanyCode, bool IsActive, string MarketCode, StringListDataRecord CompanyCodes, DateTime StartDate, DateTime EndDate)
    {
        return UpdateCompanyPlatformResource(CompanyCode, IsActive, MarketCode, CompanyCodes, StartDate, EndDate, null, false);
    }

    public virtual EntityList<CompanyPlatformResource> UpdateCompanyPlatformResource(string CompanyCode, bool IsActive, string MarketCode, StringListDataRecord CompanyCodes, DateTime StartDate, DateTime EndDate, bool? GetAuditFields)
    {
        return UpdateCompanyPlatformResource(CompanyCode, IsActive, MarketCode, CompanyCodes, StartDate, EndDate, GetAuditFields, false);
    }

        public virtual EntityList<CompanyPlatformResource> UpdateCompanyPlatformResource(string CompanyCode, bool IsActive, string MarketCode, StringListDataRecord CompanyCodes, DateTime StartDate, DateTime EndDate, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
		        parameters.AddInParameter("IsActive", DbType.Boolean, GetDbValue(IsActive));
		        parameters.AddInParameter("MarketCode", DbType.String, GetDbValue(MarketCode));
		        parameters.AddInParameter("CompanyCodes", DbType.Object, GetDbValue(CompanyCodes));
	            if (CompanyCodes == null)
	            {
	                parameters.Last().Value = null;
	            }
		        parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));
		        parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));
		        parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
		        parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
		        parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
		        parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
		        parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
		        parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? null : (LoginUserRoleEnum?)BusinessTransaction.CurrentContext.LoginUserRole));
		        parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
		        parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));

            return GetCustomList(parameters, "[dbo].[CompanyPlatformResourceUpdateCompanyPlatformResource]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
        }

    public virtual EntityList<CompanyPlatformResource> UpdateIsActiveCompanyPlatformResource(string CompanyCode, bool IsActive, string MarketCode, StringListDataRecord CompanyCodes)
    {
        return UpdateIsActiveCompanyPlatformResource(CompanyCode, IsActive, MarketCode, CompanyCodes, null, false);
    }

    public virtual EntityList<CompanyPlatformResource> UpdateIsActiveCompanyPlatformResource(string CompanyCode, bool IsActive, string MarketCode, StringListDataRecord CompanyCodes, bool? GetAuditFields)
    {
        return UpdateIsActiveCompanyPlatformResource(CompanyCode, IsActive, MarketCode, CompanyCodes, GetAuditFields, false);
    }

        public virtual EntityList<CompanyPlatformResource> UpdateIsActiveCompanyPlatformResource(string CompanyCode, bool IsActive, string MarketCode, StringListDataRecord CompanyCodes, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
		        parameters.AddInParameter("IsActive", DbType.Boolean, GetDbValue(IsActive));
		        parameters.AddInParameter("MarketCode", DbType.String, GetDbValue(MarketCode));
		        parameters.AddInParameter("CompanyCodes", DbType.Object, GetDbValue(CompanyCodes));
	            if (CompanyCodes == null)
	            {
	                parameters.Last().Value = null;
	            }
		        parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
		        parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
		        parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
		        parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
		        parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
		        parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? null : (LoginUserRoleEnum?)BusinessTransaction.CurrentContext.LoginUserRole));
		        parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
		        parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));

            return GetCustomList(parameters, "[dbo].[CompanyPlatformResourceUpdateIsActiveCompanyPlatformResource]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
        }

    public virtual PagedList<VSAGetCompanyServicesQueryResultSet> VSAGetCompanyServices(VSAGetCompanyServicesQueryParameters args)
    {
        return VSAGetCompanyServices(args, false);
    }

        public virtual PagedList<VSAGetCompanyServicesQueryResultSet> VSAGetCompanyServices(VSAGetCompanyServicesQueryParameters args, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("FromDate", DbType.DateTime2, GetDbValue(args.FromDate, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("ToDate", DbType.DateTime2, GetDbValue(args.ToDate, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("MaxResults", DbType.Int32, GetDbValue(args.MaxResults, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
		        parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));

            return GetCustomList<VSAGetCompanyServicesQueryResultSet>(parameters, "[dbo].[CompanyPlatformResourceVSAGetCompanyServices]", ignoreCaches);
        }
    public virtual EntityList<CompanyPlatformResource> CompanyPlatformResourceByResourceName(StringListDataRecord resourcesNames)
    {
        return CompanyPlatformResourceByResourceName(resourcesNames, null, false);
    }

    public virtual EntityList<CompanyPlatformResource> CompanyPlatformResourceByResourceName(StringListDataRecord resourcesNames, bool? GetAuditFields)
    {
        return CompanyPlatformResourceByResourceName(resourcesNames, GetAuditFields, false);
    }

        public virtual EntityList<CompanyPlatformResource> CompanyPlatformResourceByResourceName(StringListDataRecord resourcesNames, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("resourcesNames", DbType.Object, GetDbValue(resourcesNames));
	            if (resourcesNames == null)
	            {
	                parameters.Last().Value = null;
	            }

            return GetCustomList(parameters, "[dbo].[CompanyPlatformResourceCompanyPlatformResourceByResourceName]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
        }
    #endregion

        #region Generated standard entity CRUD methods

        public override CompanyPlatformResource GetById(Int64 Id)
        {
return GetById(Id, null, false);
        }
        public override CompanyPlatformResource GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override CompanyPlatformResource GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
		        CompanyPlatformResource res;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
               res = GetCustom(parameters, "[dbo].[CompanyPlatformResourceGetById]", ignoreCaches, true);
            }
            else
            {
               res = GetCustom(parameters, "[dbo].[CompanyPlatformResourceGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }

        public virtual EntityList<CompanyPlatformResource> GetByIds(EntityIdListDataRecord CompanyPlatformResourceIds)
        {
return GetByIds(CompanyPlatformResourceIds, null, false);
        }
        public virtual EntityList<CompanyPlatformResource> GetByIds(EntityIdListDataRecord CompanyPlatformResourceIds, bool? GetAuditFields)
        {
            return GetByIds(CompanyPlatformResourceIds, GetAuditFields, false);
        }

        public virtual EntityList<CompanyPlatformResource> GetByIds(EntityIdListDataRecord CompanyPlatformResourceIds, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyPlatformResourceIds", DbType.Object, GetDbValue(CompanyPlatformResourceIds));
	            if (CompanyPlatformResourceIds == null)
	            {
	                parameters.Last().Value = null;
	            }
		        EntityList<CompanyPlatformResource> res;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetByIds]", ignoreCaches, true);
            }
            else
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceGetByIdsWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }
        public virtual PagedList<GetAllCompanyPlatformResourceIdsQueryResultSet> GetAllCompanyPlatformResourceIds()
        {
return GetAllCompanyPlatformResourceIds(null, null, false);
        }
        public virtual PagedList<GetAllCompanyPlatformResourceIdsQueryResultSet> GetAllCompanyPlatformResourceIds(long? StartIdx, long? EndIdx)
        {
            return GetAllCompanyPlatformResourceIds(StartIdx, EndIdx, false);
        }

        public virtual PagedList<GetAllCompanyPlatformResourceIdsQueryResultSet> GetAllCompanyPlatformResourceIds(long? StartIdx, long? EndIdx, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
		        parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));

            return GetCustomList<GetAllCompanyPlatformResourceIdsQueryResultSet>(parameters, "[dbo].[CompanyPlatformResourceGetAllCompanyPlatformResourceIds]", ignoreCaches);
        }

        public virtual EntityList<CompanyPlatformResource> GetAll()
        {
return GetAll(null, false);
        }
        public virtual EntityList<CompanyPlatformResource> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<CompanyPlatformResource> GetAll(bool? GetAuditFields, bool ignoreCaches )
        {
            EntityList<CompanyPlatformResource> res;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
               res = GetCustomList("[dbo].[CompanyPlatformResourceGetAll]", ignoreCaches, true);
            }
            else
            {
               res = GetCustomList("[dbo].[CompanyPlatformResourceGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }

        public virtual EntityList<CompanyPlatformResource> BulkLoad(EntityIdListDataRecord CompanyPlatformResourceIds, long? StartIdx, long? EndIdx)
        {
return BulkLoad(CompanyPlatformResourceIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<CompanyPlatformResource> BulkLoad(EntityIdListDataRecord CompanyPlatformResourceIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(CompanyPlatformResourceIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<CompanyPlatformResource> BulkLoad(EntityIdListDataRecord CompanyPlatformResourceIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches )
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		        parameters.AddInParameter("CompanyPlatformResourceIds", DbType.Object, GetDbValue(CompanyPlatformResourceIds));
	            if (CompanyPlatformResourceIds == null)
	            {
	                parameters.Last().Value = null;
	            }
		        parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
		        parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
		        EntityList<CompanyPlatformResource> res;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceBulkLoad]", ignoreCaches, true);
            }
            else
            {
               res = GetCustomList(parameters, "[dbo].[CompanyPlatformResourceBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }
        #endregion

        protected override void OnAfterExecuteUpdateCustom(string procName, ref CompanyPlatformResource entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {

        }
    }
}
