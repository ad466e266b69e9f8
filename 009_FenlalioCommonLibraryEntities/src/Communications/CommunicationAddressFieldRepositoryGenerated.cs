using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

#region casting


#endregion

namespace Fenlalio.CommonLibrary.Entities.Communications
{

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class CommunicationAddressFieldRepositoryGenerated : EntityRepository<CommunicationAddressField>
    {
        public const string PROC_INSERT = "dbo.CommunicationAddressFieldInsert";
        public const string PROC_UPDATE = "dbo.CommunicationAddressFieldUpdate";
        public const string PROC_DELETE = "dbo.CommunicationAddressFieldDelete";
        
        // business specific partial method declarations
        #region GenerateRepositoryPartials
        partial void PostGetById(CommunicationAddressField entity);
        partial void PostGetById(CommunicationAddressField entity, bool? GetAuditFields);
        partial void PostGetById(CommunicationAddressField entity, bool? GetAuditFields, bool ignoreCaches);
        partial void PostByCommunicationAddressFields(EntityList<CommunicationAddressField> entityList);
        partial void PostByCommunicationAddressFields(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields);
        partial void PostByCommunicationAddressFields(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields, bool ignoreCaches);
        partial void PostGetAll(EntityList<CommunicationAddressField> entityList);
        partial void PostGetAll(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields);
        partial void PostGetAll(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields, bool ignoreCaches);
        partial void PostExport(EntityList<CommunicationAddressField> entityList);
        partial void PostExport(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields);
        partial void PostExport(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields, bool ignoreCaches);
        partial void PostBulkLoad(EntityList<CommunicationAddressField> entityList);
        partial void PostBulkLoad(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields);
        partial void PostBulkLoad(EntityList<CommunicationAddressField> entityList, bool? GetAuditFields, bool ignoreCaches);
        #endregion

        public CommunicationAddressFieldRepositoryGenerated(String databaseName) : base(databaseName) { }
        protected override String InsertProc { get { return PROC_INSERT; } }
        protected override String UpdateProc { get { return PROC_UPDATE; } }
        protected override String DeleteProc { get { return PROC_DELETE; } }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result = new List<string>();
            return result;
        }

        private void AddCommonParameters(DbCommand command, CommunicationAddressField entity, Int32 mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.Int32, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Value));
            Database.AddInParameter(command, "ContentFilename", DbType.String, GetDbValue(entity.ContentFilename));
            Database.AddInParameter(command, "Updated", DbType.Boolean, GetDbValue(entity.Updated));
            Database.AddInParameter(command, "CommunicationAddressFields", DbType.Int64, GetDbValue(entity.CommunicationAddressFieldsId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, CommunicationAddressField entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CommunicationAddressField entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, CommunicationAddressField entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(CommunicationAddressField entity){ }
        protected override void OnBeforeUpdate(CommunicationAddressField entity){ }

        protected override void InsertChildren(CommunicationAddressField entity)
        {  
        }

        public override void UpdateChildrenReference(CommunicationAddressField entity)
        {
            base.UpdateChildrenReference(entity);  
        }

        protected override void UpdateChildren(CommunicationAddressField entity)
        {  
        }

        protected override void DeleteChildren(CommunicationAddressField entity)
        {
        }
        
        protected override InsertTable<CommunicationAddressField> CreateInsertTable()
        {
            return new CommunicationAddressFieldInsertTable(); 
        }

        protected override UpdateTable<CommunicationAddressField> CreateUpdateTable()
        {
            return new CommunicationAddressFieldUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CommunicationAddressFieldBulkCUD]";
        }

        #region GenerateGetByParams
               
        public override CommunicationAddressField GetById(Int64 Id)
        {
            return this.GetById(Id, null, false);      
        }

        public override CommunicationAddressField GetById(Int64 Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override CommunicationAddressField GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            CommunicationAddressField result = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = this.GetCustom(parameters, "[dbo].[CommunicationAddressFieldGetById]", ignoreCaches, true);          
            else
                result = this.GetCustom(parameters, "[dbo].[CommunicationAddressFieldGetByIdWithoutAuditFields]", ignoreCaches, false);          
            #region GetById
            PostGetById(result);
            PostGetById(result, GetAuditFields);
            PostGetById(result, GetAuditFields, ignoreCaches);
            #endregion
            return result;      
        }
 
        public virtual EntityList<CommunicationAddressField> ByCommunicationAddressFields(Int64 CommunicationAddressId)
        {
            return this.ByCommunicationAddressFields(CommunicationAddressId, null, false);      
        }

        public virtual EntityList<CommunicationAddressField> ByCommunicationAddressFields(Int64 CommunicationAddressId, bool? GetAuditFields)
        {
            return this.ByCommunicationAddressFields(CommunicationAddressId, GetAuditFields, false);
        }

        public virtual EntityList<CommunicationAddressField> ByCommunicationAddressFields(Int64 CommunicationAddressId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommunicationAddressField> result = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CommunicationAddressId", DbType.Int64, GetDbValue(CommunicationAddressId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = this.GetCustomList(parameters, "[dbo].[CommunicationAddressFieldByCommunicationAddressFields]", ignoreCaches, true);          
            else
                result = this.GetCustomList(parameters, "[dbo].[CommunicationAddressFieldByCommunicationAddressFieldsWithoutAuditFields]", ignoreCaches, false);          
            #region ByCommunicationAddressFields
            PostByCommunicationAddressFields(result);
            PostByCommunicationAddressFields(result, GetAuditFields);
            PostByCommunicationAddressFields(result, GetAuditFields, ignoreCaches);
            #endregion
            return result;      
        }
        #endregion
 
        #region GenerateGetAllParams
        
        public virtual EntityList<CommunicationAddressField> GetAll()
        {
            return this.GetAll(null, false);      
        }

        public virtual EntityList<CommunicationAddressField> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<CommunicationAddressField> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommunicationAddressField> result = null;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = this.GetCustomList("[dbo].[CommunicationAddressFieldGetAll]", ignoreCaches, true);          
            else
                result = this.GetCustomList("[dbo].[CommunicationAddressFieldGetAllWithoutAuditFields]", ignoreCaches, false);          
            #region GetAll
            PostGetAll(result);
            PostGetAll(result, GetAuditFields);
            PostGetAll(result, GetAuditFields, ignoreCaches);
            #endregion
            return result;      
        }
        #endregion
 
        #region GenerateStoredProcsParams
        
        public virtual EntityList<CommunicationAddressField> Export(string ContentFilename, DateTime StartDate, DateTime EndDate)
        {
            return this.Export(ContentFilename, StartDate, EndDate, null, false);      
        }

        public virtual EntityList<CommunicationAddressField> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields)
        {
            return this.Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
        }

        public virtual EntityList<CommunicationAddressField> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommunicationAddressField> result = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ContentFilename", DbType.String, GetDbValue(ContentFilename));
            parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));
            parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));
            result = this.GetCustomList(parameters, "[dbo].[CommunicationAddressFieldExport]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
            #region Export 
            PostExport(result);
            PostExport(result, GetAuditFields);
            PostExport(result, GetAuditFields, ignoreCaches);
            #endregion
            return result; 
        }

        public virtual EntityList<CommunicationAddressField> BulkLoad(EntityIdListDataRecord CommunicationAddressFieldIds, Int64? StartIdx, Int64? EndIdx)
        {
            return this.BulkLoad(CommunicationAddressFieldIds, StartIdx, EndIdx, null, false);      
        }

        public virtual EntityList<CommunicationAddressField> BulkLoad(EntityIdListDataRecord CommunicationAddressFieldIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
        {
            return this.BulkLoad(CommunicationAddressFieldIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<CommunicationAddressField> BulkLoad(EntityIdListDataRecord CommunicationAddressFieldIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommunicationAddressField> result = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CommunicationAddressFieldIds", DbType.Object, GetDbValue(CommunicationAddressFieldIds));
            if(CommunicationAddressFieldIds == null) { parameters.Last().Value = null; }

            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : (Int64?)1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = this.GetCustomList(parameters, "[dbo].[CommunicationAddressFieldBulkLoad]", ignoreCaches, true);          
            else
                result = this.GetCustomList(parameters, "[dbo].[CommunicationAddressFieldBulkLoadWithoutAuditFields]", ignoreCaches, false);          
            #region BulkLoad
            PostBulkLoad(result);
            PostBulkLoad(result, GetAuditFields);
            PostBulkLoad(result, GetAuditFields, ignoreCaches);
            #endregion
            return result;      
        }
        #endregion
 
    }

}
