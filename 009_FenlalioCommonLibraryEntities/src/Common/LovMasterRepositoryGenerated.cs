namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using Microsoft.SqlServer.Server;
    using System.Data.Common;
    using System.Transactions;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;

    [GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")] 
    public abstract class LovMasterRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<LovMaster>
    {
        public LovMasterRepositoryGenerated(string databaseName): base(databaseName)
        {
        }

        public const string PROC_INSERT = "dbo.LovMasterInsert";
        public const string PROC_UPDATE = "dbo.LovMasterUpdate";
        public const string PROC_DELETE = "dbo.LovMasterDelete";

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
        
        #region References
        
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> references = new List<string>();
            return references;
        }
        #endregion
        
        private void AddCommonParameters(DbCommand command, LovMaster entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Label", DbType.String, GetDbValue(entity.Label));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "PublicOperationCode", DbType.String, GetDbValue(entity.PublicOperationCode));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        
        protected override void AddInsertParameters(DbCommand command, LovMaster entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(DbCommand command, LovMaster entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        
        protected override void AddDeleteParameters(DbCommand command, LovMaster entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(LovMaster entity)
        {
        }

        protected override void OnBeforeUpdate(LovMaster entity)
        {
        }

        protected override void InsertChildren(LovMaster entity)
        {
            if(entity.ItemsFilled)
            {
                LovMasterItemGenerated.Repository.Save(entity.Items);
            }
        }

        public override void UpdateChildrenReference(LovMaster entity)
        {
            base.UpdateChildrenReference(entity);
            if(entity.ItemsFilled)
            {
                foreach(Fenlalio.CommonLibrary.Entities.Common.LovMasterItem child in entity.Items)
                {
                    child.LovMasterItemsId = entity.Id;
                }
            }
        }
        
        protected override void UpdateChildren(LovMaster entity)
        {
            if(entity.ItemsFilled || entity.ItemsRemovedIdsFilled)
            {
                LovMasterItemGenerated.Repository.Save(entity.Items);
            }
        }
        
        protected override void DeleteChildren(LovMaster entity)
        {
            if(entity != null && entity.Items != null && entity.Items.Count > 0)
            {
                entity.Items.Clear();
                LovMasterItemGenerated.Repository.Save(entity.Items);
            }
        }
        
        protected override InsertTable<LovMaster> CreateInsertTable()
        {
            return new LovMasterInsertTable();
        }
        
        protected override UpdateTable<LovMaster> CreateUpdateTable()
        {
            return new LovMasterUpdateTable();
        }
        
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[LovMasterBulkCUD]";
        }
        
        public virtual EntityList<LovMaster> GetLovMasterByName(string LovMasterName)
        {
            return GetLovMasterByName(LovMasterName, null, false);
        }

        public virtual EntityList<LovMaster> GetLovMasterByName(string LovMasterName, bool? GetAuditFields)
        {
            return GetLovMasterByName(LovMasterName, GetAuditFields, false);
        }

        public virtual EntityList<LovMaster> GetLovMasterByName(string LovMasterName, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<LovMaster> res;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("LovMasterName", DbType.String, GetDbValue(LovMasterName));
            if(GetAuditFields == true)
            {
                res = base.GetCustomList(parameters, "[dbo].[LovMasterGetLovMasterByName]", ignoreCaches, true);
            } else {
                res = base.GetCustomList(parameters, "[dbo].[LovMasterGetLovMasterByNameWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }

        public override LovMaster GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override LovMaster GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override LovMaster GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            LovMaster res;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if(GetAuditFields == true)
            {
                res = GetCustom(parameters, "[dbo].[LovMasterGetById]", ignoreCaches, true);
            } else {
                res = GetCustom(parameters, "[dbo].[LovMasterGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }

        public virtual EntityList<LovMaster> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<LovMaster> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<LovMaster> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<LovMaster> res;
            if(GetAuditFields == true)
            {
                res = base.GetCustomList("[dbo].[LovMasterGetAll]", ignoreCaches, true);
            } else {
                res = base.GetCustomList("[dbo].[LovMasterGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }

        public virtual EntityList<LovMaster> BulkLoad(EntityIdListDataRecord LovMasterIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(LovMasterIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<LovMaster> BulkLoad(EntityIdListDataRecord LovMasterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(LovMasterIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<LovMaster> BulkLoad(EntityIdListDataRecord LovMasterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<LovMaster> res;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("LovMasterIds", DbType.Object, GetDbValue(LovMasterIds));
            if (LovMasterIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if(GetAuditFields == true)
            {
                res = base.GetCustomList(parameters, "[dbo].[LovMasterBulkLoad]", ignoreCaches, true);
            } else {
                res = base.GetCustomList(parameters, "[dbo].[LovMasterBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return res;
        }
    }
}
