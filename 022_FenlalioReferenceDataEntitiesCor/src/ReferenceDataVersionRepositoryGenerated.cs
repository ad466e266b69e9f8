using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ReferenceDataVersionRepositoryGenerated : EntityRepository<ReferenceDataVersion>
    {
        #region Construction and Initialization
        public const string PROC_INSERT = "dbo.ReferenceDataVersionInsert";
        public const string PROC_UPDATE = "dbo.ReferenceDataVersionUpdate";
        public const string PROC_DELETE = "dbo.ReferenceDataVersionDelete";
        
        public ReferenceDataVersionRepositoryGenerated(string databaseName) : base(databaseName) {}

        #endregion Construction and Initialization
        #region Persistence Procs
        protected override string InsertProc { get { return PROC_INSERT; } }

        protected override string UpdateProc { get { return PROC_UPDATE; } }

        protected override string DeleteProc { get { return PROC_DELETE; } }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> list = new List<string>();

            return list;
        }
        #endregion  
        #region Add Parameters
        private void AddCommonParameters(DbCommand command, ReferenceDataVersion entity, int mode)
        {

			if (mode == 2) 
			{
            	Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}

            Database.AddInParameter(command, "ReferenceDataName", DbType.String, GetDbValue(entity.ReferenceDataName));
            Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
            Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
            Database.AddInParameter(command, "CategoryTypeCode", DbType.String, GetDbValue(entity.CategoryTypeCode));


            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

                protected override void AddInsertParameters(DbCommand command, ReferenceDataVersion entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, ReferenceDataVersion entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        
        protected override void AddDeleteParameters(DbCommand command, ReferenceDataVersion entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion Add Parameters

        #region Before / After CUD 

        protected override void OnBeforeInsert(ReferenceDataVersion entity) {}
       
        protected override void OnBeforeUpdate(ReferenceDataVersion entity) {}
        #endregion Before / After CUD
        #region Children persistence

        protected override void InsertChildren(ReferenceDataVersion entity)
        {
        }

        public override void UpdateChildrenReference(ReferenceDataVersion entity)
        {
            base.UpdateChildrenReference(entity);
        }
        
        protected override void UpdateChildren(ReferenceDataVersion entity)
        {
        }

        protected override void DeleteChildren(ReferenceDataVersion entity)
        {
        }

        #endregion Children persistence

        #region CreateInsertTable
        protected override InsertTable<ReferenceDataVersion> CreateInsertTable() { return new ReferenceDataVersionInsertTable();}
        #endregion CreateInsertTable

        #region CreateUpdateTable
        protected override UpdateTable<ReferenceDataVersion> CreateUpdateTable() { return new ReferenceDataVersionUpdateTable();}
        #endregion CreateUpdateTable
        #region CUD

		protected override string GetCUDProcedureName() { return "[dbo].[ReferenceDataVersionBulkCUD]"; }

        #endregion CUD
        #region Get methods

        
        public virtual EntityList<ReferenceDataVersion> GetReferenceDataVersion(string ReferenceDataName)
        {
            return GetReferenceDataVersion(ReferenceDataName, null, false);
        }
        
        public virtual EntityList<ReferenceDataVersion> GetReferenceDataVersion(string ReferenceDataName, bool? GetAuditFields)
        {
            return GetReferenceDataVersion(ReferenceDataName, GetAuditFields, false);
        }
        
        public virtual EntityList<ReferenceDataVersion> GetReferenceDataVersion(string ReferenceDataName, bool? GetAuditFields, bool ignoreCaches)
        {

            EntityList<ReferenceDataVersion> ret = null;
            
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ReferenceDataName", DbType.String, GetDbValue(ReferenceDataName));
            
            if (GetAuditFields != null && GetAuditFields.Value == true)
                ret = GetCustomList(parameters, "[dbo].[ReferenceDataVersionGetReferenceDataVersion]", ignoreCaches, true);
            else
                ret = GetCustomList(parameters, "[dbo].[ReferenceDataVersionGetReferenceDataVersionWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }

        
        public override ReferenceDataVersion GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        
        public override ReferenceDataVersion GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override ReferenceDataVersion GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ReferenceDataVersion ret = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            
            if (GetAuditFields != null && GetAuditFields.Value == true) 
                ret = GetCustom(parameters, "[dbo].[ReferenceDataVersionGetById]", ignoreCaches, true);
            else
                ret = GetCustom(parameters, "[dbo].[ReferenceDataVersionGetByIdWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }

        
        public virtual EntityList<ReferenceDataVersion> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual EntityList<ReferenceDataVersion> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<ReferenceDataVersion> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {

            EntityList<ReferenceDataVersion> ret = null;
            
            
            if (GetAuditFields != null && GetAuditFields.Value == true)
                ret = GetCustomList("[dbo].[ReferenceDataVersionGetAll]", ignoreCaches, true);
            else
                ret = GetCustomList("[dbo].[ReferenceDataVersionGetAllWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }

        
        public virtual EntityList<ReferenceDataVersion> BulkLoad(EntityIdListDataRecord ReferenceDataVersionIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(ReferenceDataVersionIds, StartIdx, EndIdx, null, false);
        }
        
        public virtual EntityList<ReferenceDataVersion> BulkLoad(EntityIdListDataRecord ReferenceDataVersionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(ReferenceDataVersionIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<ReferenceDataVersion> BulkLoad(EntityIdListDataRecord ReferenceDataVersionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {

            EntityList<ReferenceDataVersion> ret = null;
            
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ReferenceDataVersionIds", DbType.Object, GetDbValue(ReferenceDataVersionIds));
            if (ReferenceDataVersionIds == null) { parameters.Last().Value = null; }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? long.MaxValue : EndIdx));
            
            if (GetAuditFields != null && GetAuditFields.Value == true)
                ret = GetCustomList(parameters, "[dbo].[ReferenceDataVersionBulkLoad]", ignoreCaches, true);
            else
                ret = GetCustomList(parameters, "[dbo].[ReferenceDataVersionBulkLoadWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }

        #endregion Get methods
    }
}
