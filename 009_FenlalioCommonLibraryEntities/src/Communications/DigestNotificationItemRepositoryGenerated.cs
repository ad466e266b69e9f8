namespace Fenlalio.CommonLibrary.Entities.Communications
{	
    using System;    
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;
           
    using Microsoft.SqlServer.Server;                       
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;        
    using Fenlalio.CommonLibrary.Entities.Common;    

    using Fenlalio.CommonLibrary.MetaModels;
    
    /// <summary>
    /// This class is intented for all the database opearations.
    /// It inherits EntityRepository to inherit base implementations for common database opereations like Get, Insert, Delete etc.
    /// </summary>                                                                        	    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class DigestNotificationItemRepositoryGenerated : EntityRepository<DigestNotificationItem>
    {
        #region ProcedureNames
        public const string PROC_INSERT = "dbo.DigestNotificationItemInsert";
        public const string PROC_UPDATE = "dbo.DigestNotificationItemUpdate";
        public const string PROC_DELETE = "dbo.DigestNotificationItemDelete";
        #endregion

        #region Constructor
        public DigestNotificationItemRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }
        #endregion

		#region Procedure names
		/// <summary>
		/// Gets the name of the procedure used to insert entities for type DigestNotificationItem.
		/// </summary>
		protected override string InsertProc { get { return PROC_INSERT; } }
		/// <summary>
		/// Gets the name of the procedure used to update entities for type DigestNotificationItem.
		/// </summary>
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		/// <summary>
		/// Gets the name of the procedure used to delete entities for type DigestNotificationItem.
        /// </summary>
		protected override string DeleteProc { get { return PROC_DELETE; } }
		#endregion

        #region Referenced by list
        /// <summary>
        /// List of database objects that depend on this table (have refer to this table)
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> lst = new List<string>();											           
            return lst;
        }
        #endregion
                
        /// <summary>
        /// Adds the parameters related to columns.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The entity.</param>
        /// <param name="mode">1 = insert; 2 = update.</param>
        private void AddCommonParameters(DbCommand command, DigestNotificationItem entity, int mode)
        {
            if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            Database.AddInParameter(command, "Timestamp", DbType.DateTime2, GetDbValue(entity.Timestamp));
            Database.AddInParameter(command, "RetryCounter", DbType.Int16, GetDbValue(entity.RetryCounter));
            Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "UserEmail", DbType.String, GetDbValue(entity.UserEmail));
            Database.AddInParameter(command, "ContentClassName", DbType.String, GetDbValue(entity.ContentClassName));
            Database.AddInParameter(command, "InterestTitle", DbType.String, GetDbValue(entity.InterestTitle));
            Database.AddInParameter(command, "ContentData", DbType.String, GetDbValue(entity.ContentData));
            Database.AddInParameter(command, "EventDescription", DbType.String, GetDbValue(entity.EventDescription));
            Database.AddInParameter(command, "Periciodity", DbType.Int32, GetDbValue(entity.Periciodity));
            Database.AddInParameter(command, "AlertGroupId", DbType.Int64, GetDbValue(entity.AlertGroupId));
            Database.AddInParameter(command, "ResumeDigestOnly", DbType.Boolean, GetDbValue(entity.ResumeDigestOnly));
            Database.AddInParameter(command, "AlertGroupCode", DbType.Int32, GetDbValue(entity.AlertGroupCode));
            Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Adds the insert parameters.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The entity.</param>
        protected override void AddInsertParameters(DbCommand command, DigestNotificationItem entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Adds the update parameters.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The entity.</param>
        protected override void AddUpdateParameters(DbCommand command, DigestNotificationItem entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Adds the delete parameters.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The entity.</param>
        protected override void AddDeleteParameters(DbCommand command, DigestNotificationItem entity)
        {            
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

#region Events
        /// <summary>
        /// Called when [before insert].
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected override void OnBeforeInsert(DigestNotificationItem entity)
        {
		    #region Expression
            if (entity.IsNew && string.IsNullOrEmpty(entity.UniqueIdentifier)) 
            { 
                entity.AssignUniqueIdentifier(); 
            }
            #endregion
        }

        /// <summary>
        /// Called when [before update].
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected override void OnBeforeUpdate(DigestNotificationItem entity)
        {  
        }

        /// <summary>
        /// Called when on insert and children are processed as well.
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected override void InsertChildren(DigestNotificationItem entity)
        {           
        }

        /// <summary>
        /// Called on update for chindren referenced to parent.
        /// </summary>
        /// <param name="entity">The entity.</param>        
        public override void UpdateChildrenReference(DigestNotificationItem entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// Called when on updated and childrent are processed as well.
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected override void UpdateChildren(DigestNotificationItem entity)
        {
        }

        /// <summary>
        /// Called when on deleted and children are processed as well.
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected override void DeleteChildren(DigestNotificationItem entity)
        {
        }                                                                        
#endregion
                
        #region Custom CRUD Procs
        
        protected override InsertTable<DigestNotificationItem> CreateInsertTable()
        {
            return new DigestNotificationItemInsertTable();
        }

        protected override UpdateTable<DigestNotificationItem> CreateUpdateTable()
        {                        
            return new DigestNotificationItemUpdateTable();
        }                
        #endregion               
                
        protected override string GetCUDProcedureName() { return "[dbo].[DigestNotificationItemBulkCUD]"; }
                
        #region Custom Queries

        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemsByCompanyCode(string CompanyCode)
        {
            return GetUnprocessedDigestNotificationItemsByCompanyCode(CompanyCode, null, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemsByCompanyCode(string CompanyCode, bool? GetAuditFields)
        {
            return GetUnprocessedDigestNotificationItemsByCompanyCode(CompanyCode, GetAuditFields, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemsByCompanyCode(string CompanyCode, bool? GetAuditFields, bool ignoreCaches)
        {            
            EntityList<DigestNotificationItem> results;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode)); 		
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCode]", ignoreCaches, true);
            else
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeWithoutAuditFields]", ignoreCaches, false);
            return results;
        }

        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemByPeriodicity(PericiodityEnum Periciodity, bool? ResumeDigestOnly)
        {
            return GetUnprocessedDigestNotificationItemByPeriodicity(Periciodity, ResumeDigestOnly, null, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemByPeriodicity(PericiodityEnum Periciodity, bool? ResumeDigestOnly, bool? GetAuditFields)
        {
            return GetUnprocessedDigestNotificationItemByPeriodicity(Periciodity, ResumeDigestOnly, GetAuditFields, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemByPeriodicity(PericiodityEnum Periciodity, bool? ResumeDigestOnly, bool? GetAuditFields, bool ignoreCaches)
        {            
            EntityList<DigestNotificationItem> results;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("Periciodity", DbType.Int32, GetDbValue(Periciodity)); 		
            parameters.AddInParameter("ResumeDigestOnly", DbType.Boolean, GetDbValue(ResumeDigestOnly)); 		
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemGetUnprocessedDigestNotificationItemByPeriodicity]", ignoreCaches, true);
            else
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemGetUnprocessedDigestNotificationItemByPeriodicityWithoutAuditFields]", ignoreCaches, false);
            return results;
        }

        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(string CompanyCode, int? Periodicity)
        {
            return GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(CompanyCode, Periodicity, null, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(string CompanyCode, int? Periodicity, bool? GetAuditFields)
        {
            return GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(CompanyCode, Periodicity, GetAuditFields, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(string CompanyCode, int? Periodicity, bool? GetAuditFields, bool ignoreCaches)
        {            
            EntityList<DigestNotificationItem> results;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode)); 		
            parameters.AddInParameter("Periodicity", DbType.Int32, GetDbValue(Periodicity)); 		
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity]", ignoreCaches, true);
            else
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityWithoutAuditFields]", ignoreCaches, false);
            return results;
        }

        /// <summary>
        /// Gets a single DigestNotificationItem from the database.
        /// </summary>
        public override DigestNotificationItem GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets a single DigestNotificationItem from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public override DigestNotificationItem GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets a single DigestNotificationItem from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public override DigestNotificationItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {           
            DigestNotificationItem result;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id)); 		
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            result = GetCustom(parameters, "[dbo].[DigestNotificationItemGetById]", ignoreCaches, true);
            else
            result = GetCustom(parameters, "[dbo].[DigestNotificationItemGetByIdWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        /// <summary>
        /// Gets all DigestNotificationItems from the database.
        /// </summary>
        public virtual EntityList<DigestNotificationItem> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets all DigestNotificationItems from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets all DigestNotificationItems from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {           
            EntityList<DigestNotificationItem> results;
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            results = GetCustomList("[dbo].[DigestNotificationItemGetAll]", ignoreCaches, true);
            else
            results = GetCustomList("[dbo].[DigestNotificationItemGetAllWithoutAuditFields]", ignoreCaches, false);
            return results;
        }

        public virtual DigestNotificationItem GetByUniqueIdentifier(string UniqueIdentifier)
        {
            return GetByUniqueIdentifier(UniqueIdentifier, null, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual DigestNotificationItem GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields)
        {
            return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
        }

        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual DigestNotificationItem GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
        {           
            DigestNotificationItem result;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier)); 		
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            result = GetCustom(parameters, "[dbo].[DigestNotificationItemGetByUniqueIdentifier]", ignoreCaches, true);
            else
            result = GetCustom(parameters, "[dbo].[DigestNotificationItemGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        /// <summary>
        /// Gets the DigestNotificationItems to export from the database.
        /// </summary>
        public virtual EntityList<DigestNotificationItem> Export(string ContentFilename, System.DateTime StartDate, System.DateTime EndDate)
        {
            return Export(ContentFilename, StartDate, EndDate, null, false);
        }

        /// <summary>
        /// Gets the DigestNotificationItems to export from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> Export(string ContentFilename, System.DateTime StartDate, System.DateTime EndDate, bool? GetAuditFields)
        {
            return Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the DigestNotificationItems to export from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> Export(string ContentFilename, System.DateTime StartDate, System.DateTime EndDate, bool? GetAuditFields, bool ignoreCaches)
        {            
            EntityList<DigestNotificationItem> results;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("ContentFilename", DbType.String, GetDbValue(ContentFilename)); 		
            parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate)); 		
            parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate)); 		

            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemExport]", ignoreCaches, GetAuditFields.HasValue? GetAuditFields.Value : false);
            return results;
        }

        /// <summary>
        /// Gets all DigestNotificationItems by id list from the database.
        /// </summary>
        public virtual EntityList<DigestNotificationItem> BulkLoad(EntityIdListDataRecord DigestNotificationItemIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(DigestNotificationItemIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Gets all DigestNotificationItems by id list from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> BulkLoad(EntityIdListDataRecord DigestNotificationItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(DigestNotificationItemIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Gets all DigestNotificationItems by id list from the database.
        /// </summary>
        /// <param name="getAuditFields">True to load audit fields: CreatedBy, CreatedDate, ModifiedBy, ModifiedDate. Leave null for default (false).</param>  
        public virtual EntityList<DigestNotificationItem> BulkLoad(EntityIdListDataRecord DigestNotificationItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {            
            EntityList<DigestNotificationItem> results;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("DigestNotificationItemIds", DbType.Object, GetDbValue(DigestNotificationItemIds)); 		
            if (DigestNotificationItemIds == null)
                parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1)); 		
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue)); 		
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemBulkLoad]", ignoreCaches, true);
            else
            results = GetCustomList(parameters, "[dbo].[DigestNotificationItemBulkLoadWithoutAuditFields]", ignoreCaches, false);
            return results;
        }
                
        #endregion
    }
}
