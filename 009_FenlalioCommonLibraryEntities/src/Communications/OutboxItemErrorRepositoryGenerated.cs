    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Configuration;
    using Fenlalio.CommonLibrary.Reporting;
    using Fenlalio.CommonLibrary.Exceptions;
    using System.Data;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;


    using System.Data.Common;



namespace Fenlalio.CommonLibrary.Entities.Communications
{
/// <summary>
/// This class provides methods to perform CRUD on the database with .
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class OutboxItemErrorRepositoryGenerated : EntityRepository<OutboxItemError>
{
    public const string PROC_INSERT = "dbo.OutboxItemErrorInsert";
    public const string PROC_UPDATE = "dbo.OutboxItemErrorUpdate";
    public const string PROC_DELETE = "dbo.OutboxItemErrorDelete";

    #region constructors
 
    public OutboxItemErrorRepositoryGenerated(string databaseName) : base(databaseName)
    {
    }
    #endregion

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

    #region CRUD Methods

    public override List<string> getObjectNamesWhichHaveReferences2me()
    {
        List<string> res = new List<string>();
        
        return res;
    }

    private void AddCommonParameters(DbCommand command, OutboxItemError entity, int mode) 
    {
        if (mode == 2)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            Database.AddInParameter(command, "Timestamp", DbType.DateTime2, GetDbValue(entity.Timestamp));
            Database.AddInParameter(command, "IdOutboxItem", DbType.Int64, GetDbValue(entity.IdOutboxItem));
            Database.AddInParameter(command, "ContentClassName", DbType.String, GetDbValue(entity.ContentClassName));
            Database.AddInParameter(command, "Priority", DbType.Int32, GetDbValue(entity.Priority));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
           }

    protected override void AddInsertParameters(DbCommand command, OutboxItemError entity)
    {
            AddCommonParameters(command, entity, 1);
    }

    protected override void AddUpdateParameters(DbCommand command, OutboxItemError entity)
    {
            AddCommonParameters(command, entity, 2);
    }

    protected override void AddDeleteParameters(DbCommand command, OutboxItemError entity)
    {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            
    }

    protected override void OnBeforeInsert(OutboxItemError entity)
    {
        
    }

    protected override void OnBeforeUpdate(OutboxItemError entity)
    {
    }

    protected override void InsertChildren(OutboxItemError entity)
    {
             }
    
    public override void UpdateChildrenReference(OutboxItemError entity)
    {
        base.UpdateChildrenReference(entity);
         }

    protected override void UpdateChildren(OutboxItemError entity)
    {
        
    }
    

        
    protected override void DeleteChildren(OutboxItemError entity)
    {
        
    }

    protected override InsertTable<OutboxItemError> CreateInsertTable()
    {
        return new OutboxItemErrorInsertTable();
    }

    protected override UpdateTable<OutboxItemError> CreateUpdateTable()
    {
        return new OutboxItemErrorUpdateTable();
    }

    protected override String GetCUDProcedureName()
        {
            return "[dbo].[OutboxItemErrorBulkCUD]";
        }

    #endregion

    #region DAO

    public virtual EntityList<OutboxItemError> OutboxItemErrorGetList()
    {
        return OutboxItemErrorGetList(null, false);
    }
    
    
    public virtual EntityList<OutboxItemError> OutboxItemErrorGetList(bool? GetAuditFields)
    {
        return OutboxItemErrorGetList(GetAuditFields, false);
    }

    public virtual EntityList<OutboxItemError> OutboxItemErrorGetList(bool? GetAuditFields, bool ignoreCaches) 
    {
        EntityList<OutboxItemError> ret;
        
        if (GetAuditFields.HasValue && GetAuditFields.Value){
            ret = GetCustomList("[dbo].[OutboxItemErrorOutboxItemErrorGetList]", ignoreCaches, true);
            
        }
        else{
            ret = GetCustomList("[dbo].[OutboxItemErrorOutboxItemErrorGetListWithoutAuditFields]", ignoreCaches, false);
            
        }
        return ret;
    }
    

            public virtual EntityList<OutboxItemError> UpdateOutboxItemErrorRecords(EntityIdListDataRecord OutboxItemErrorIds, EntityIdListDataRecord OutboxItemIds)
    {
        return UpdateOutboxItemErrorRecords(OutboxItemErrorIds, OutboxItemIds, null, false);
    }

        public virtual EntityList<OutboxItemError> UpdateOutboxItemErrorRecords(EntityIdListDataRecord OutboxItemErrorIds, EntityIdListDataRecord OutboxItemIds, bool? GetAuditFields)
    {
        return UpdateOutboxItemErrorRecords(OutboxItemErrorIds, OutboxItemIds, GetAuditFields, false);
    }

        public virtual EntityList<OutboxItemError> UpdateOutboxItemErrorRecords(EntityIdListDataRecord OutboxItemErrorIds, EntityIdListDataRecord OutboxItemIds, bool? GetAuditFields, bool ignoreCaches)
    {
        EntityList<OutboxItemError> ret;
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();
        
        parameters.AddInParameter("OutboxItemErrorIds",  System.Data.DbType.Object, GetDbValue(OutboxItemErrorIds)); if (OutboxItemErrorIds == null) {parameters.Last().Value = null;}
        
        parameters.AddInParameter("OutboxItemIds",  System.Data.DbType.Object, GetDbValue(OutboxItemIds)); if (OutboxItemIds == null) {parameters.Last().Value = null;}
        
        
          parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, GetDbValue(true));
          parameters.AddInParameter("VersionAuthor", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
        

        parameters.AddInParameter("VersionCompanyCode", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
        parameters.AddInParameter("VersionDate", System.Data.DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
        parameters.AddInParameter("VersionSubstitute", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
        parameters.AddInParameter("VersionSubstituteRole", System.Data.DbType.Int16, GetDbValue(BusinessTransaction.CurrentContext.LoginUserRole==null?null:(LoginUserRoleEnum?)BusinessTransaction.CurrentContext.LoginUserRole));
        
        parameters.AddInParameter("VersionAppName", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
        parameters.AddInParameter("VersionTransactionId", System.Data.DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
        
        ret = GetCustomList(parameters, "[dbo].[OutboxItemErrorUpdateOutboxItemErrorRecords]", ignoreCaches, GetAuditFields.HasValue?GetAuditFields.Value:false, null);
        return ret;
    }
    

        public override OutboxItemError GetById(long Id)
    {
        return GetById(Id, null, false);
    }

        public override OutboxItemError GetById(long Id, bool? GetAuditFields)
    {
        return GetById(Id, GetAuditFields, false);
    }

        public override OutboxItemError GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
    {
        OutboxItemError ret;
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();
        
        parameters.AddInParameter("Id",  System.Data.DbType.Int64, GetDbValue(Id));
        
        
        if (GetAuditFields.HasValue && GetAuditFields.Value){
            ret = GetCustom(parameters, "[dbo].[OutboxItemErrorGetById]", ignoreCaches, true);
            
        }
        else{
            ret = GetCustom(parameters, "[dbo].[OutboxItemErrorGetByIdWithoutAuditFields]", ignoreCaches, false);
            
        }
        return ret;
    }
    

        public virtual EntityList<OutboxItemError> GetAll()
    {
        return GetAll(null, false);
    }

        public virtual EntityList<OutboxItemError> GetAll(bool? GetAuditFields)
    {
        return GetAll(GetAuditFields, false);
    }

        public virtual EntityList<OutboxItemError> GetAll(bool? GetAuditFields, bool ignoreCaches)
    {
        EntityList<OutboxItemError> ret;
        if (GetAuditFields.HasValue && GetAuditFields.Value){
            ret = GetCustomList("[dbo].[OutboxItemErrorGetAll]", ignoreCaches, true);
            
        }
        else{
            
            ret = GetCustomList("[dbo].[OutboxItemErrorGetAllWithoutAuditFields]", ignoreCaches, false);
            
        }
        return ret;
    }
    

            public virtual EntityList<OutboxItemError> BulkLoad(EntityIdListDataRecord OutboxItemErrorIds, long? StartIdx, long? EndIdx)
    {
        return BulkLoad(OutboxItemErrorIds, StartIdx, EndIdx, null, false);
    }

        public virtual EntityList<OutboxItemError> BulkLoad(EntityIdListDataRecord OutboxItemErrorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
    {
        return BulkLoad(OutboxItemErrorIds, StartIdx, EndIdx, GetAuditFields, false);
    }

        public virtual EntityList<OutboxItemError> BulkLoad(EntityIdListDataRecord OutboxItemErrorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
    {
        EntityList<OutboxItemError> ret;
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();
        
        parameters.AddInParameter("OutboxItemErrorIds",  System.Data.DbType.Object, GetDbValue(OutboxItemErrorIds)); if (OutboxItemErrorIds == null) {parameters.Last().Value = null;}
        
        parameters.AddInParameter("StartIdx",  System.Data.DbType.Int64, GetDbValue((StartIdx.HasValue?StartIdx:1)));
        
        parameters.AddInParameter("EndIdx",  System.Data.DbType.Int64, GetDbValue((EndIdx.HasValue?EndIdx:Int64.MaxValue)));
        
        
        if (GetAuditFields.HasValue && GetAuditFields.Value){
            ret = GetCustomList(parameters, "[dbo].[OutboxItemErrorBulkLoad]", ignoreCaches, true, null);
            
        }
        else{
            ret = GetCustomList(parameters, "[dbo].[OutboxItemErrorBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            
        }
        return ret;
    }
    


        #endregion

        
        protected override void OnAfterExecuteUpdateCustom(string procName, ref OutboxItemError entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {    
        }
        

}
}
