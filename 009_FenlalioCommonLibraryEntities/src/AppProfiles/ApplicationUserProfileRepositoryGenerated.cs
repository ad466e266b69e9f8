#pragma warning disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Generated repository class for ApplicationUserProfile entities.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ApplicationUserProfileRepositoryGenerated : EntityRepository<ApplicationUserProfile>
    {
        /// <summary>
        /// The insert stored procedure name.
        /// </summary>
        public const string PROC_INSERT = "dbo.ApplicationUserProfileInsert";

        /// <summary>
        /// The update stored procedure name.
        /// </summary>
        public const string PROC_UPDATE = "dbo.ApplicationUserProfileUpdate";

        /// <summary>
        /// The delete stored procedure name.
        /// </summary>
        public const string PROC_DELETE = "dbo.ApplicationUserProfileDelete";

        #region Ctors

        /// <summary>
        /// Creates a new instance of ApplicationUserProfileRepository class.
        /// </summary>
        /// <param name="databaseName">database name</param>
        public ApplicationUserProfileRepositoryGenerated(string databaseName) 
            : base(databaseName)
        {
        }
        #endregion

        #region Execute Save Items

        /// <summary>
        /// Gets the insert stored procedure name.
        /// </summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        /// <summary>
        /// Gets the update stored procedure name.
        /// </summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        /// <summary>
        /// Gets the delete stored procedure name.
        /// </summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        /// <summary>
        /// Gets a flag indicating if NIE shold index entity.
        /// </summary>
        protected override bool ShouldIndexNIEData
        {
            get { return true; }
        }

        /// <summary>
        /// Returns a list of object names that have a reference to the current entity.
        /// </summary>
        /// <returns>Returns a list of object names that have a reference to the current entity.</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objectNames = new List<string>();
            return objectNames;
        }

        /// <summary>
        /// Adds the parameters shared by the insert and update commands for this ApplicationUserProfile.
        /// </summary>
        /// <param name="command">The command to be executed.</param>
        /// <param name="entity">entity object to be saved</param>
        private void AddCommonParameters(DbCommand command, ApplicationUserProfile entity, int mode)
        {
            if (mode == 2)
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }

            

            this.Database.AddInParameter(command, "Description", DbType.String, this.GetDbValue(entity.Description));
            
            this.Database.AddInParameter(command, "MainApplicationProfileName", DbType.String, this.GetDbValue(entity.MainApplicationProfileName));
            
            this.Database.AddInParameter(command, "Mode", DbType.Int32, this.GetDbValue(entity.Mode));
            
            this.Database.AddInParameter(command, "CompanyCode", DbType.String, this.GetDbValue(entity.CompanyCode));
            
            this.Database.AddInParameter(command, "IsDefaultProfile", DbType.Boolean, this.GetDbValue(entity.IsDefaultProfile));
            
            this.Database.AddInParameter(command, "ActivationState", DbType.Int32, this.GetDbValue(entity.ActivationState));
            
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Executes the insert command for this ApplicationUserProfile.
        /// </summary>
        /// <param name="command">The command to be executed.</param>
        /// <param name="entity">entity object to be saved</param>
        protected override void AddInsertParameters(DbCommand command, ApplicationUserProfile entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Executes the update command for this ApplicationUserProfile.
        /// </summary>
        /// <param name="command">The command to be executed.</param>
        /// <param name="entity">entity object to be saved</param>
        protected override void AddUpdateParameters(DbCommand command, ApplicationUserProfile entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Executes the delete command for this ApplicationUserProfile.
        /// </summary>
        /// <param name="command">The command to be executed.</param>
        /// <param name="entity">entity object to be deleted</param>
        protected override void AddDeleteParameters(DbCommand command, ApplicationUserProfile entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }
        #endregion

        #region Save Insert & Validation
        /// <summary>
        /// This method is called, during the save method, before database operations are performed.
        /// </summary>
        /// <param name="entity">entity object to be saved</param>
        protected override void OnBeforeInsert(ApplicationUserProfile entity)
        {
        }


        #endregion
    
        #region Save Update & Validation

        /// <summary>
        /// This method is called, during the save method, before database operations are performed.
        /// </summary>
        /// <param name="entity">entity object to be saved</param>
        protected override void OnBeforeUpdate(ApplicationUserProfile entity)
        {
        }


        #endregion
    
         #region Save children

        /// <summary>
        /// Inserts the children objects (using the appropiate parent child save interface) (for all object in the object tree) for the current entity.
        ///     This method is called after the current object was inserted in the database.
        /// </summary>
        /// <param name="entity">entity object to be saved</param>
        protected override void InsertChildren(ApplicationUserProfile entity)
        {
            if (entity.OwnersFilled)
            {
                ApplicationProfileOwnerGenerated.Repository.Save(entity.Owners);
            }
            if (entity.PageConfigurationsFilled)
            {
                PageConfigurationGenerated.Repository.Save(entity.PageConfigurations);
            }
            if (entity.QuickAccessAreasFilled || entity.QuickAccessAreasAddedIdsFilled)
            {
                QuickAccessAreaGenerated.Repository.SaveAggregationList(entity.Id, entity.QuickAccessAreasIds, "[dbo].[ApplicationUserProfileQuickAccessAreasBulkCUD]");
            }
            if (entity.TopMenuItemsFilled)
            {
                MenuItemGenerated.Repository.Save(entity.TopMenuItems);
            }
            if (entity.ExcludedMenuItemsFilled)
            {
                MenuItemGenerated.Repository.Save(entity.ExcludedMenuItems);
            }
            if (entity.IncludedMenuItemsFilled)
            {
                MenuItemGenerated.Repository.Save(entity.IncludedMenuItems);
            }
            if (entity.QuickAccessLinksFilled)
            {
                MenuItemGenerated.Repository.Save(entity.QuickAccessLinks);
            }
        }

        /// <summary>
        /// Updates the children references of this object.
        /// This method must be called in the implementation of InsertChildren or UpdateChildren methods
        /// to ensure the integrity of the object tree.
        ///     Updates parent references on children objects after an insert/update db operation.
        ///     In the current method we should update all the reference id-s in the children objects that are linked
        ///     to the current object by a reference.
        ///     This method is used by optimistic locking algoritmn - when a parent object in inserted 
        ///     in the database, for the first time, for a speed optimization all the children will 
        ///     be inserted aftre the parent object with a null parent parent id reference in 
        ///     order to avoid the multiple checkups in the database required by the referental integrity
        ///     constraint. After the parent object is inserted in the database we should update all the 
        ///     parent id references on children objects.
        /// </summary>
        /// <param name="entity">entity object to be saved</param>
        public override void UpdateChildrenReference(ApplicationUserProfile entity)
        {
            base.UpdateChildrenReference(entity);

            if (entity.OwnersFilled)
            {
                foreach (var item in entity.Owners)
                {
                    item.ApplicationUserProfileOwnersId = entity.Id;
                }
            }

            if (entity.PageConfigurationsFilled)
            {
                foreach (PageConfiguration entityToUpdateReference in entity.PageConfigurations)
                {
                    entityToUpdateReference.ApplicationUserProfilePageConfigurationsId = entity.Id;
                }
            }

            if (entity.TopMenuItemsFilled)
            {
                foreach (var item in entity.TopMenuItems)
                {
                    item.ApplicationUserProfileTopMenuItemsId = entity.Id;
                }
            }
            if (entity.ExcludedMenuItemsFilled)
            {
                foreach (var item in entity.ExcludedMenuItems)
                {
                    item.ApplicationUserProfileExcludedMenuItemsId = entity.Id;
                }
            }
            if (entity.IncludedMenuItemsFilled)
            {
                foreach (var item in entity.IncludedMenuItems)
                {
                    item.ApplicationUserProfileIncludedMenuItemsId = entity.Id;
                }
            }
            if (entity.QuickAccessLinksFilled)
            {
                foreach (var item in entity.QuickAccessLinks)
                {
                    item.ApplicationUserProfileQuickAccessLinksId = entity.Id;
                }
            }
        }
            
        /// <summary>
        /// Updates the children objects (using the appropiate parent child save interface) (for all object in the object tree) for the current entity.
        /// </summary>
        /// <param name="entity">entity object to be saved</param>
        protected override void UpdateChildren(ApplicationUserProfile entity)
        {
            if (entity.OwnersFilled || entity.OwnersRemovedIdsFilled)
            {
                ApplicationProfileOwnerGenerated.Repository.Save(entity.Owners);
            }
            if (entity.PageConfigurationsFilled || entity.PageConfigurationsRemovedIdsFilled)
            {
                PageConfigurationGenerated.Repository.Save(entity.PageConfigurations);
            }
            if (entity.QuickAccessAreasFilled || entity.QuickAccessAreasAddedIdsFilled || entity.QuickAccessAreasRemovedIdsFilled)
            {
                QuickAccessAreaGenerated.Repository.SaveAggregationList(entity.Id, entity.QuickAccessAreasIds, "[dbo].[ApplicationUserProfileQuickAccessAreasBulkCUD]");
            }
            if (entity.TopMenuItemsFilled || entity.TopMenuItemsRemovedIdsFilled)
            {
                MenuItemGenerated.Repository.Save(entity.TopMenuItems);
            }
            if (entity.ExcludedMenuItemsFilled || entity.ExcludedMenuItemsRemovedIdsFilled)
            {
                MenuItemGenerated.Repository.Save(entity.ExcludedMenuItems);
            }
            if (entity.IncludedMenuItemsFilled || entity.IncludedMenuItemsRemovedIdsFilled)
            {
                MenuItemGenerated.Repository.Save(entity.IncludedMenuItems);
            }
            if (entity.QuickAccessLinksFilled || entity.QuickAccessLinksRemovedIdsFilled)
            {
                MenuItemGenerated.Repository.Save(entity.QuickAccessLinks);
            }
        }

        /// <summary>
        /// Deletes all the children db objects for the current entity.
        /// </summary>
        /// <param name="entity">entity object to be saved</param>
        protected override void DeleteChildren(ApplicationUserProfile entity)
        {
            if (entity != null && entity.Owners != null && entity.Owners.Count > 0)
            {
                entity.Owners.Clear();
                ApplicationProfileOwnerGenerated.Repository.Save(entity.Owners);
            }
            if (entity != null && entity.PageConfigurations != null && entity.PageConfigurations.Count > 0)
            {
                entity.PageConfigurations.Clear();
                PageConfigurationGenerated.Repository.Save(entity.PageConfigurations);
            }
            if (entity.QuickAccessAreasIds.Count > 0 || entity.QuickAccessAreasRemovedIdsFilled)    
            {
                entity.QuickAccessAreasIds.Clear();
                QuickAccessAreaGenerated.Repository.SaveAggregationList(entity.Id, entity.QuickAccessAreasIds, "[dbo].[ApplicationUserProfileQuickAccessAreasBulkCUD]");
            }
            if (entity != null && entity.TopMenuItems != null && entity.TopMenuItems.Count > 0)
            {
                entity.TopMenuItems.Clear();
                MenuItemGenerated.Repository.Save(entity.TopMenuItems);
            }
            if (entity != null && entity.ExcludedMenuItems != null && entity.ExcludedMenuItems.Count > 0)
            {
                entity.ExcludedMenuItems.Clear();
                MenuItemGenerated.Repository.Save(entity.ExcludedMenuItems);
            }
            if (entity != null && entity.IncludedMenuItems != null && entity.IncludedMenuItems.Count > 0)
            {
                entity.IncludedMenuItems.Clear();
                MenuItemGenerated.Repository.Save(entity.IncludedMenuItems);
            }
            if (entity != null && entity.QuickAccessLinks != null && entity.QuickAccessLinks.Count > 0)
            {
                entity.QuickAccessLinks.Clear();
                MenuItemGenerated.Repository.Save(entity.QuickAccessLinks);
            }
        }
        #endregion

        #region Bulk CUD (Create Update Delete)

        /// <summary>
        /// Used to create a "InsertTable of T"
        /// </summary>
        protected override InsertTable<ApplicationUserProfile> CreateInsertTable()
        {
            return new ApplicationUserProfileInsertTable();
        }

        /// <summary>
        /// Used to create an "UpdateTable of T"
        /// </summary>
        protected override UpdateTable<ApplicationUserProfile> CreateUpdateTable()
        {
            return new ApplicationUserProfileUpdateTable();
        }

        /// <summary>
        /// Used to get the name of the stored procedure for bulk create/update/delete operations.
        /// </summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ApplicationUserProfileBulkCUD]";
        }
        #endregion
        #region Load Search Items

        /// <summary>
        /// Execute the ApplicationProfileSearch method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationProfileSearchQueryResultSet> ApplicationProfileSearch()
        {
            return ApplicationProfileSearch(new ApplicationProfileSearchQueryParameters());
        }

        private ApplicationProfileSearchOrderParamEnum? GetOrderParameterByLanguage(ApplicationProfileSearchOrderParamEnum? orderParameter)
        {
            if (!(orderParameter == null) && BusinessTransaction.CurrentContext != null
                && BusinessTransaction.CurrentContext.GetLanguageCode() != null
                && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
            {
                switch (orderParameter.Value)
                {
                    case ApplicationProfileSearchOrderParamEnum.DescriptionASC:
                        return ApplicationProfileSearchOrderParamEnum.Description_CZ_ASC;
                    case ApplicationProfileSearchOrderParamEnum.DescriptionDESC:
                        return ApplicationProfileSearchOrderParamEnum.Description_CZ_DESC;
                }
            }
            return orderParameter;
        }

        /// <summary>
        /// Execute the ApplicationProfileSearch method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationProfileSearchQueryResultSet> ApplicationProfileSearch(ApplicationProfileSearchQueryParameters args)
        {
            return ApplicationProfileSearch(args, false);
        }

        /// <summary>
        /// Execute the ApplicationProfileSearch method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationProfileSearchQueryResultSet> ApplicationProfileSearch(ApplicationProfileSearchQueryParameters args,
                            bool ignoreCaches)
        {
            PagedList<ApplicationProfileSearchQueryResultSet> result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();


            parameters.AddInParameter("AllWords2Search", DbType.String, this.GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ExactPhrase2Search", DbType.String, this.GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OneOrMoreWords2Search", DbType.String, this.GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("WordsToExclude2Search", DbType.String, this.GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields));

            parameters.AddInParameter("Description", DbType.String, this.GetDbValue(args.Description, args.AddJokerCharToTextFields));
            parameters.AddInParameter("MainApplicationProfileName", DbType.String, this.GetDbValue(args.MainApplicationProfileName, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((args.StartIdx.HasValue ? (long?)args.StartIdx : (long?)1), args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((args.EndIdx.HasValue ? (long?)args.EndIdx : (long?)Int64.MaxValue), args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, this.GetDbValue(GetOrderParameterByLanguage(args.OrderParam.HasValue ? (ApplicationProfileSearchOrderParamEnum?)args.OrderParam :
                                    ApplicationProfileSearchOrderParamEnum.VersionDateDESC)));

            result = GetCustomList<ApplicationProfileSearchQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileApplicationProfileSearch]", ignoreCaches);
            return result;
        }

        /// <summary>
        /// Maps the description sort order to its language-specific variant for the current context.
        /// </summary>
        private ApplicationProfileSearchByDescriptionOrderParamEnum? GetOrderParameterByLanguage(ApplicationProfileSearchByDescriptionOrderParamEnum? orderParameter)
        {
            if (!(orderParameter == null) && BusinessTransaction.CurrentContext != null
                && BusinessTransaction.CurrentContext.GetLanguageCode() != null
                && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
            {
                switch (orderParameter.Value)
                {
                    case ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionASC:
                        return ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_ASC;
                    case ApplicationProfileSearchByDescriptionOrderParamEnum.DescriptionDESC:
                        return ApplicationProfileSearchByDescriptionOrderParamEnum.Description_CZ_DESC;
                }
            }
            return orderParameter;
        }

        /// <summary>
        /// Execute the ApplicationProfileSearchByDescription method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationProfileSearchByDescriptionQueryResultSet> ApplicationProfileSearchByDescription(ApplicationProfileSearchByDescriptionQueryParameters args)
        {
            return ApplicationProfileSearchByDescription(args, false);
        }

        /// <summary>
        /// Execute the ApplicationProfileSearchByDescription method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationProfileSearchByDescriptionQueryResultSet> ApplicationProfileSearchByDescription(ApplicationProfileSearchByDescriptionQueryParameters args,
                            bool ignoreCaches)
        {
            PagedList<ApplicationProfileSearchByDescriptionQueryResultSet> result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();


            parameters.AddInParameter("Description", DbType.String, this.GetDbValue(args.Description, args.AddJokerCharToTextFields));
            parameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((args.StartIdx.HasValue ? (long?)args.StartIdx : (long?)1), args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((args.EndIdx.HasValue ? (long?)args.EndIdx : (long?)Int64.MaxValue), args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, this.GetDbValue(GetOrderParameterByLanguage(args.OrderParam.HasValue ? (ApplicationProfileSearchByDescriptionOrderParamEnum?)args.OrderParam :
                                    ApplicationProfileSearchByDescriptionOrderParamEnum.VersionDateDESC)));

            result = GetCustomList<ApplicationProfileSearchByDescriptionQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileApplicationProfileSearchByDescription]", ignoreCaches);
            return result;
        }

        /// <summary>
        /// Execute the ApplicationUserProfileGetDefaultByCompanyCode method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet> ApplicationUserProfileGetDefaultByCompanyCode(ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters args)
        {
            return ApplicationUserProfileGetDefaultByCompanyCode(args, false);
        }

        /// <summary>
        /// Execute the ApplicationUserProfileGetDefaultByCompanyCode method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet> ApplicationUserProfileGetDefaultByCompanyCode(ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters args,
                            bool ignoreCaches)
        {
            PagedList<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet> result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();


            parameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((args.StartIdx.HasValue ? (long?)args.StartIdx : (long?)1), args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((args.EndIdx.HasValue ? (long?)args.EndIdx : (long?)Int64.MaxValue), args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, this.GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

            result = GetCustomList<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode]", ignoreCaches);
            return result;
        }

        /// <summary>
        /// Executes the ApplicationUserProfileResetDefault method and return EntityList of ApplicationUserProfile objects
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> ApplicationUserProfileResetDefault(long Id, string CompanyCode)
        {
            return ApplicationUserProfileResetDefault(Id, CompanyCode, null, false);
        }

        /// <summary>
        /// Executes the ApplicationUserProfileResetDefault method and return EntityList of ApplicationUserProfile objects
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> ApplicationUserProfileResetDefault(long Id, string CompanyCode, Boolean? GetAuditFields)
        {
            return ApplicationUserProfileResetDefault(Id, CompanyCode, GetAuditFields, false);
        }

        /// <summary>
        /// Executes the ApplicationUserProfileResetDefault method and return EntityList of ApplicationUserProfile objects
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> ApplicationUserProfileResetDefault(long Id, string CompanyCode,
                             Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ApplicationUserProfile> result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
            parameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(CompanyCode));
            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, this.GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, this.GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : 
                            BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, this.GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileApplicationUserProfileResetDefault]", ignoreCaches, GetAuditFields ?? false);
            return result;
        }

        /// <summary>
        /// Execute the ApplicationUserProfileSearch method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationUserProfileSearchQueryResultSet> ApplicationUserProfileSearch(ApplicationUserProfileSearchQueryParameters args)
        {
            return ApplicationUserProfileSearch(args, false);
        }

        /// <summary>
        /// Execute the ApplicationUserProfileSearch method and returns paged result list.
        /// </summary>
        public virtual PagedList<ApplicationUserProfileSearchQueryResultSet> ApplicationUserProfileSearch(ApplicationUserProfileSearchQueryParameters args,
                            bool ignoreCaches)
        {
            PagedList<ApplicationUserProfileSearchQueryResultSet> result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();


            parameters.AddInParameter("InAdminMode", DbType.Boolean, this.GetDbValue(args.InAdminMode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("Description", DbType.String, this.GetDbValue(args.Description, args.AddJokerCharToTextFields));
            parameters.AddInParameter("MainApplicationProfileName", DbType.String, this.GetDbValue(args.MainApplicationProfileName, args.AddJokerCharToTextFields));
            parameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OwnerCode", DbType.String, this.GetDbValue(args.OwnerCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OwnerType", DbType.Int32, this.GetDbValue(args.OwnerType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("BUOwnerCode", DbType.String, this.GetDbValue(args.BUOwnerCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("UserOwnerCode", DbType.String, this.GetDbValue(args.UserOwnerCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((args.StartIdx.HasValue ? (long?)args.StartIdx : (long?)1), args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((args.EndIdx.HasValue ? (long?)args.EndIdx : (long?)Int64.MaxValue), args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, this.GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            parameters.AddInParameter("AllWords2Search", DbType.String, this.GetDbValueForFullTextSearch(args.AllWords2Search, false));

            if (args.AllWords2Search == null)
            {
                result = GetCustomList<ApplicationUserProfileSearchQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileApplicationUserProfileSearch_1]", ignoreCaches);
            }
            else
            {
                result = GetCustomList<ApplicationUserProfileSearchQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileApplicationUserProfileSearch_2]", ignoreCaches);
            }
            return result;
        }

        /// <summary>
        /// Execute the GetApplicationUserProfilesByOwner method and returns paged result list.
        /// </summary>
        public virtual PagedList<GetApplicationUserProfilesByOwnerQueryResultSet> GetApplicationUserProfilesByOwner(string OwnerCode,
                            ApplicationProfileOwnerTypeEnum OwnerType, bool? IsFromBU, string RelatedBU, long? RelatedBUId, long? StartIdx, long? EndIdx)
        {
            return GetApplicationUserProfilesByOwner(OwnerCode, OwnerType, IsFromBU, RelatedBU, RelatedBUId, StartIdx, EndIdx, false);
        }

        /// <summary>
        /// Execute the GetApplicationUserProfilesByOwner method and returns paged result list.
        /// </summary>
        public virtual PagedList<GetApplicationUserProfilesByOwnerQueryResultSet> GetApplicationUserProfilesByOwner(string OwnerCode,
                            ApplicationProfileOwnerTypeEnum OwnerType, bool? IsFromBU, string RelatedBU, long? RelatedBUId, long? StartIdx, long? EndIdx, bool ignoreCaches)
        {
            PagedList<GetApplicationUserProfilesByOwnerQueryResultSet> result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();


            parameters.AddInParameter("OwnerCode", DbType.String, this.GetDbValue(OwnerCode));
            parameters.AddInParameter("OwnerType", DbType.Int32, this.GetDbValue(OwnerType));
            parameters.AddInParameter("IsFromBU", DbType.Boolean, this.GetDbValue(IsFromBU));
            parameters.AddInParameter("RelatedBU", DbType.String, this.GetDbValue(RelatedBU));
            parameters.AddInParameter("RelatedBUId", DbType.Int64, this.GetDbValue(RelatedBUId));
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((StartIdx.HasValue ? (long?)StartIdx : (long?)1)));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((EndIdx.HasValue ? (long?)EndIdx : (long?)Int64.MaxValue)));

            result = GetCustomList<GetApplicationUserProfilesByOwnerQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileGetApplicationUserProfilesByOwner]", ignoreCaches);
            return result;
        }

        /// <summary>
        /// Execute the GetApplicationUserProfilesFilteredByUserCompanyCode method and returns paged result list.
        /// </summary>
        public virtual PagedList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet> GetApplicationUserProfilesFilteredByUserCompanyCode(string CompanyCode,
                            string Description, long? StartIdx, long? EndIdx)
        {
            return GetApplicationUserProfilesFilteredByUserCompanyCode(CompanyCode, Description, StartIdx, EndIdx, false);
        }

        /// <summary>
        /// Execute the GetApplicationUserProfilesFilteredByUserCompanyCode method and returns paged result list.
        /// </summary>
        public virtual PagedList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet> GetApplicationUserProfilesFilteredByUserCompanyCode(string CompanyCode,
                            string Description, long? StartIdx, long? EndIdx, bool ignoreCaches)
        {
            PagedList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet> result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();


            parameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(CompanyCode));
            parameters.AddInParameter("Description", DbType.String, this.GetDbValue(Description));
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((StartIdx.HasValue ? (long?)StartIdx : (long?)1)));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((EndIdx.HasValue ? (long?)EndIdx : (long?)Int64.MaxValue)));

            result = GetCustomList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode]", ignoreCaches);
            return result;
        }

        #endregion


        #region Load single object
      /// <summary>
        /// Gets the ApplicationUserProfile entity with the given argument.
        /// </summary>
        /// <param name="Id">Unique identifier of the entity.</param>
        /// <returns>Returns the ApplicationUserProfile entity with the given argument <param name="id" /> or null if not found.</returns>
        public override ApplicationUserProfile GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets the ApplicationUserProfile entity with the given argument.
        /// </summary>
        /// <param name="Id">Unique identifier of the entity.</param>
        /// <param name="GetAuditFields">Flagh for loading audit fields - can control user permisions filtering</param>
        /// <returns>Returns the ApplicationUserProfile entity with the given argument <param name="id" /> or null if not found.</returns>
        public override ApplicationUserProfile GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets the ApplicationUserProfile entity with the given argument.
        /// </summary>
        /// <param name="Id">Unique identifier of the entity.</param>
        /// <param name="GetAuditFields">Flagh for loading audit fields - can control user permisions filtering</param>
        /// <param name="ignoreCaches">Flag to ignore caches and query the database.</param>
        /// <returns>Returns the ApplicationUserProfile entity with the given argument <param name="id" /> or null if not found.</returns>
        public override ApplicationUserProfile GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ApplicationUserProfile result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[ApplicationUserProfileGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[ApplicationUserProfileGetByIdWithoutAuditFields]", ignoreCaches);
            }
            
            return result;
        }

        #endregion

        #region Load Collection Items By Parameter
       /// <summary>
       /// Executes the GetByIds method and return EntityList of ApplicationUserProfile objects.
       /// </summary>
       public virtual EntityList<ApplicationUserProfile> GetByIds(EntityIdListDataRecord ApplicationUserProfileIds)
       {
           return GetByIds(ApplicationUserProfileIds, null, false);
       }

       /// <summary>
       /// Executes the GetByIds method and return EntityList of ApplicationUserProfile objects.
       /// </summary>
       public virtual EntityList<ApplicationUserProfile> GetByIds(EntityIdListDataRecord ApplicationUserProfileIds, bool? GetAuditFields)
       {
           return GetByIds(ApplicationUserProfileIds, GetAuditFields, false);
       }

       /// <summary>
       /// Executes the GetByIds method and return EntityList of ApplicationUserProfile objects.
       /// </summary>
       public virtual EntityList<ApplicationUserProfile> GetByIds(EntityIdListDataRecord ApplicationUserProfileIds, bool? GetAuditFields, bool ignoreCaches)
       {
           EntityList<ApplicationUserProfile> result;
           
           RepositoryParameterCollection parameters = new RepositoryParameterCollection();

           parameters.AddInParameter("ApplicationUserProfileIds", DbType.Object, this.GetDbValue(ApplicationUserProfileIds));
           if (ApplicationUserProfileIds == null)
           {
               //Make user we force null value in the field while we map the parameter value
               parameters.Last().Value = null;
           }
        
           if (GetAuditFields.HasValue && GetAuditFields.Value)
           {
               result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileGetByIds]", ignoreCaches, true);
           }
           else
           {
               result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileGetByIdsWithoutAuditFields]", ignoreCaches);
           }
        
           return result;
       }

       #endregion

       #region Load CutomList
       /// <summary>
       /// Executes the GetAllApplicationUserProfileIds method and returns paged result list.
       /// </summary>
       public virtual PagedList<GetAllApplicationUserProfileIdsQueryResultSet> GetAllApplicationUserProfileIds()
       {
           return GetAllApplicationUserProfileIds(null, null, false);
       }

       /// <summary>
       /// Executes the GetAllApplicationUserProfileIds method and returns paged result list.
       /// </summary>
       public virtual PagedList<GetAllApplicationUserProfileIdsQueryResultSet> GetAllApplicationUserProfileIds(long? StartIdx,
                            long? EndIdx)
       {
           return GetAllApplicationUserProfileIds(StartIdx, EndIdx, false);
       }

       /// <summary>
       /// Executes the GetAllApplicationUserProfileIds method and returns paged result list.
       /// </summary>
       public virtual PagedList<GetAllApplicationUserProfileIdsQueryResultSet> GetAllApplicationUserProfileIds(long? StartIdx,
                            long? EndIdx, bool ignoreCaches)
       {
           PagedList<GetAllApplicationUserProfileIdsQueryResultSet> result;
           
           RepositoryParameterCollection parameters = new RepositoryParameterCollection();

           parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((StartIdx.HasValue ? (long?)StartIdx : (long?)1)));
           parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((EndIdx.HasValue ? (long?)EndIdx : (long?)Int64.MaxValue)));

           result = GetCustomList<GetAllApplicationUserProfileIdsQueryResultSet>(parameters, "[dbo].[ApplicationUserProfileGetAllApplicationUserProfileIds]", ignoreCaches);
           return result;
       }

        #endregion

        #region Load Collection Items

        /// <summary>
        /// Executes the BulkUpdateActivationState method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> BulkUpdateActivationState(EntityIdListDataRecord ApplicationUserProfileIds, BaseStateEnum ActivationState)
        {
            return BulkUpdateActivationState(ApplicationUserProfileIds, ActivationState, null, false);
        }

        /// <summary>
        /// Executes the BulkUpdateActivationState method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> BulkUpdateActivationState(EntityIdListDataRecord ApplicationUserProfileIds, BaseStateEnum ActivationState, Boolean? GetAuditFields)
        {
            return BulkUpdateActivationState(ApplicationUserProfileIds, ActivationState, GetAuditFields, false);
        }

        /// <summary>
        /// Executes the BulkUpdateActivationState method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> BulkUpdateActivationState(EntityIdListDataRecord ApplicationUserProfileIds, BaseStateEnum ActivationState,
                             Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ApplicationUserProfile> result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ApplicationUserProfileIds", DbType.Object, this.GetDbValue(ApplicationUserProfileIds));
            if (ApplicationUserProfileIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("ActivationState", DbType.Int32, this.GetDbValue(ActivationState));
            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, this.GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, this.GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : 
                            BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, this.GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileBulkUpdateActivationState]", ignoreCaches, GetAuditFields ?? false);
            return result;
        }

        /// <summary>
        /// Executes the ByApplicationUserProfileQuickAccessAreas method and return EntityList of QuickAccessArea objects.
        /// </summary>
        public virtual EntityList<QuickAccessArea> ByApplicationUserProfileQuickAccessAreas(long ApplicationUserProfileId)
        {
            return ByApplicationUserProfileQuickAccessAreas(ApplicationUserProfileId, null, false);
        }

        /// <summary>
        /// Executes the ByApplicationUserProfileQuickAccessAreas method and return EntityList of QuickAccessArea objects.
        /// </summary>
        public virtual EntityList<QuickAccessArea> ByApplicationUserProfileQuickAccessAreas(long ApplicationUserProfileId, bool? GetAuditFields)
        {
            return ByApplicationUserProfileQuickAccessAreas(ApplicationUserProfileId, GetAuditFields, false);
        }

        /// <summary>
        /// Executes the ByApplicationUserProfileQuickAccessAreas method and return EntityList of QuickAccessArea objects.
        /// </summary>
        public virtual EntityList<QuickAccessArea> ByApplicationUserProfileQuickAccessAreas(long ApplicationUserProfileId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<QuickAccessArea> result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ApplicationUserProfileId", DbType.Int64, this.GetDbValue(ApplicationUserProfileId));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = QuickAccessAreaGenerated.Repository.GetCustomList(parameters, "[dbo].[ApplicationUserProfileByApplicationUserProfileQuickAccessAreas]", ignoreCaches, true);
            }
            else
            {
                result = QuickAccessAreaGenerated.Repository.GetCustomList(parameters, "[dbo].[ApplicationUserProfileByApplicationUserProfileQuickAccessAreasWithoutAuditFields]", ignoreCaches);
            }
            return result;
        }

        /// <summary>
        /// Executes the ByQuickAccessAreas method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> ByQuickAccessAreas(long QuickAccessAreaId)
        {
            return ByQuickAccessAreas(QuickAccessAreaId, null, false);
        }

        /// <summary>
        /// Executes the ByQuickAccessAreas method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> ByQuickAccessAreas(long QuickAccessAreaId, bool? GetAuditFields)
        {
            return ByQuickAccessAreas(QuickAccessAreaId, GetAuditFields, false);
        }

        /// <summary>
        /// Executes the ByQuickAccessAreas method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> ByQuickAccessAreas(long QuickAccessAreaId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ApplicationUserProfile> result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("QuickAccessAreaId", DbType.Int64, this.GetDbValue(QuickAccessAreaId));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileByQuickAccessAreas]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileByQuickAccessAreasWithoutAuditFields]", ignoreCaches);
            }
            return result;
        }

        /// <summary>
        /// Executes the GetAll method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Executes the GetAll method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Executes the GetAll method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ApplicationUserProfile> result;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList("[dbo].[ApplicationUserProfileGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[ApplicationUserProfileGetAllWithoutAuditFields]", ignoreCaches);
            }
            return result;
        }

        /// <summary>
        /// Executes the BulkLoad method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> BulkLoad(EntityIdListDataRecord ApplicationUserProfileIds,
                            long? StartIdx, long? EndIdx)
        {
            return BulkLoad(ApplicationUserProfileIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Executes the BulkLoad method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> BulkLoad(EntityIdListDataRecord ApplicationUserProfileIds,
                            long? StartIdx, long? EndIdx, Boolean? GetAuditFields)
        {
            return BulkLoad(ApplicationUserProfileIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Executes the BulkLoad method and return EntityList of ApplicationUserProfile objects.
        /// </summary>
        public virtual EntityList<ApplicationUserProfile> BulkLoad(EntityIdListDataRecord ApplicationUserProfileIds,
                             long? StartIdx, long? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ApplicationUserProfile> result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ApplicationUserProfileIds", DbType.Object, this.GetDbValue(ApplicationUserProfileIds));
            if (ApplicationUserProfileIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue((StartIdx.HasValue ? (long?)StartIdx : (long?)1)));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue((EndIdx.HasValue ? (long?)EndIdx : (long?)Int64.MaxValue)));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileBulkLoad]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[ApplicationUserProfileBulkLoadWithoutAuditFields]", ignoreCaches);
            }
            return result;
        }

        #endregion
        
        #region Overridable methods
        /// <summary>
        /// This method is called at the end of exec commands, before objects are parsed from datareader
        /// Use it to do for extra things that are required after exec data manipulations we have done
        /// </summary>
        /// <param name="procName">Executed report name</param>
        /// <param name="entity">Entity also passed</param>
        /// <param name="dr">the DataReader</param>
        /// <param name="ignoreCaches">The ignore cache flag</param>
        /// <param name="getAuditFields">Flag to indicate if audit fields should be visible or not, to control user permissions</param>
        protected override void OnAfterExecuteUpdateCustom(string procName, ref ApplicationUserProfile entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }
        #endregion
    }
}
