using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// This is the standar class inheriting from IRepository class and its abstracts methods, 
    /// this class provide methods for manipulate Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPage table.	
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DynamicPageRepositoryGenerated : EntityRepository<DynamicPage>
    {
        #region Stored Procedures names

        public const string PROC_INSERT = "dbo.DynamicPageInsert";
        public const string PROC_UPDATE = "dbo.DynamicPageUpdate";
        public const string PROC_DELETE = "dbo.DynamicPageDelete";
        #endregion

        #region Constructor

        public DynamicPageRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }
        #endregion

        #region Override properties and methods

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
            var result = new List<string>();
            return result;
        }

        /// <summary>Create parameters for insert or update new DynamicPage in database</summary>
        private void AddCommonParameters(DbCommand command, DynamicPage entity, int mode)
        {
            if (mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "PageName", DbType.Int32, GetDbValue(entity.PageName));
            Database.AddInParameter(command, "ScreenCode", DbType.String, GetDbValue(entity.ScreenCode));
            Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>Add parameters for an insert operation</summary>
        protected override void  AddInsertParameters(DbCommand command, DynamicPage entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Add parameters for an update operation
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, DynamicPage entity)
        {
            AddCommonParameters(command, entity, 2);
        }


        /// <summary>Add parameters for a delete operation</summary>
        protected override void  AddDeleteParameters(DbCommand command, DynamicPage entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion

        #region IRepository Members

        /// <summary> Delegate to do any pre-insert operations on the child lists</summary>
        protected override void OnBeforeInsert(DynamicPage entity)
        {
        }

        /// <summary>Delegate to do any pre-update operations on the child lists</summary>
        protected override void OnBeforeUpdate(DynamicPage entity)
        {
        }

        /// <summary>
        /// Inserts and saves the Child entities for which this Save() method is been called from
        /// </summary>
        protected override void InsertChildren(DynamicPage entity)
        {
            if (entity.AreasFilled)
                DynamicPageAreaGenerated.Repository.Save(entity.Areas);
        }

        public override void UpdateChildrenReference(DynamicPage entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.AreasFilled)
                foreach (var child in entity.Areas)
                    child.DynamicPageAreasId = entity.Id;
        }

        /// <summary>
        /// Updates and saves the child enteties for which this Save() method is been called from
        /// </summary>
        protected override void UpdateChildren(DynamicPage entity)
        {
            if (entity.AreasFilled || entity.AreasRemovedIdsFilled)
                DynamicPageAreaGenerated.Repository.Save(entity.Areas);
        }

        /// <summary>
        /// Deletes the child enteties for which this Save() method is been called from
        /// </summary>
        protected override void DeleteChildren(DynamicPage entity)
        {
            if (entity != null && entity.Areas != null && entity.Areas.Count > 0)
            {
                entity.Areas.Clear();
                DynamicPageAreaGenerated.Repository.Save(entity.Areas);
            }
        }

        protected override InsertTable<DynamicPage> CreateInsertTable()
        {
            return new DynamicPageInsertTable();
        }

        protected override UpdateTable<DynamicPage> CreateUpdateTable()
        {
            return new DynamicPageUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[DynamicPageBulkCUD]";
        }
        #endregion

        public override DynamicPage GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override DynamicPage GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override DynamicPage GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            DynamicPage entity;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[DynamicPageGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[DynamicPageGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }
        
        public virtual EntityList<DynamicPage> GetByIds(EntityIdListDataRecord DynamicPageIds)
        {
            return GetByIds(DynamicPageIds, null, false);
        }

        public virtual EntityList<DynamicPage> GetByIds(EntityIdListDataRecord DynamicPageIds, bool? GetAuditFields)
        {
            return GetByIds(DynamicPageIds, GetAuditFields, false);
        }

        public virtual EntityList<DynamicPage> GetByIds(EntityIdListDataRecord DynamicPageIds, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DynamicPage> entityList;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("DynamicPageIds", DbType.Object, GetDbValue(DynamicPageIds));
            if (DynamicPageIds == null)
                parameters.Last().Value = null;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entityList = GetCustomList(parameters, "[dbo].[DynamicPageGetByIds]", ignoreCaches, true);
            }
            else
            {
                entityList = GetCustomList(parameters, "[dbo].[DynamicPageGetByIdsWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }
        
        public virtual EntityList<DynamicPage> BulkUpdateActivationState(EntityIdListDataRecord DynamicPageIds, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState)
        {
            return BulkUpdateActivationState(DynamicPageIds, ActivationState, null, false);
        }

        public virtual EntityList<DynamicPage> BulkUpdateActivationState(EntityIdListDataRecord DynamicPageIds, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState, bool? GetAuditFields)
        {
            return BulkUpdateActivationState(DynamicPageIds, ActivationState, GetAuditFields, false);
        }

        public virtual EntityList<DynamicPage> BulkUpdateActivationState(EntityIdListDataRecord DynamicPageIds, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DynamicPage> entityList;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("DynamicPageIds", DbType.Object, GetDbValue(DynamicPageIds));
            if (DynamicPageIds == null)
                parameters.Last().Value = null;
            parameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole,null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            entityList = GetCustomList(parameters, "[dbo].[DynamicPageBulkUpdateActivationState]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
            return entityList;
        }
        
        /// <summary>
        /// Gets all DynamicPage instances 
        /// </summary>
        public virtual EntityList<DynamicPage> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets all DynamicPage instances 
        /// </summary>
        public virtual EntityList<DynamicPage> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets all DynamicPage instances 
        /// </summary>
        public virtual EntityList<DynamicPage> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DynamicPage> entityList;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entityList = GetCustomList("[dbo].[DynamicPageGetAll]", ignoreCaches, true);
            }
            else
            {
                entityList = GetCustomList("[dbo].[DynamicPageGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }

        /// <summary>
        /// Gets a list of DynamicPage instances that belong to a given start and end id interval.<para/> 
        /// If StartIdx and EndIdx are null it will return all records.
        /// If StartIdx is null and EndIdx is not null, then, start with the first record.
        /// If StartIdx is not null and EndIdx is null, then stop with the last record.
        /// If StartIdx is not null and EndIdx is not null, it will return recorts between respective indexes.
        /// </summary>
        public virtual EntityList<DynamicPage> BulkLoad(EntityIdListDataRecord DynamicPageIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(DynamicPageIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Gets a list of DynamicPage instances that belong to a given start and end id interval.<para/> 
        /// If StartIdx and EndIdx are null it will return all records.
        /// If StartIdx is null and EndIdx is not null, then, start with the first record.
        /// If StartIdx is not null and EndIdx is null, then stop with the last record.
        /// If StartIdx is not null and EndIdx is not null, it will return recorts between respective indexes.
        /// </summary>
        public virtual EntityList<DynamicPage> BulkLoad(EntityIdListDataRecord DynamicPageIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(DynamicPageIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Gets a list of DynamicPage instances that belong to a given start and end id interval.<para/> 
        /// If StartIdx and EndIdx are null it will return all records.
        /// If StartIdx is null and EndIdx is not null, then, start with the first record.
        /// If StartIdx is not null and EndIdx is null, then stop with the last record.
        /// If StartIdx is not null and EndIdx is not null, it will return recorts between respective indexes.
        /// </summary>
        public virtual EntityList<DynamicPage> BulkLoad(EntityIdListDataRecord DynamicPageIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DynamicPage> entityList;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("DynamicPageIds", DbType.Object, GetDbValue(DynamicPageIds));
            if (DynamicPageIds == null)
                parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : (long?)1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entityList = GetCustomList(parameters, "[dbo].[DynamicPageBulkLoad]", ignoreCaches, true);
            }
            else
            {
                entityList = GetCustomList(parameters, "[dbo].[DynamicPageBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }

        #region Extension methods
        protected override void OnAfterExecuteUpdateCustom(string procName, ref DynamicPage entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }

        #endregion
    }
}
