using Fenlalio.CommonLibrary.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// A class which represents the Folder repository.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FolderRepositoryGenerated : EntityRepository<Fenlalio.CommonLibrary.Entities.Common.Folder>
    {
        #region stored procedure constants
        public const string PROC_INSERT = "dbo.FolderInsert";
        public const string PROC_UPDATE = "dbo.FolderUpdate";
        public const string PROC_DELETE = "dbo.FolderDelete";
        #endregion
        public FolderRepositoryGenerated(string databaseName)
        : base(databaseName) {
        }

        #region overriden properties and methods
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
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> tables = new List<string>();
            return tables;
        }
        private void AddCommonParameters(DbCommand command, Folder entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Label", DbType.String, GetDbValue(entity.Label));
            Database.AddInParameter(command, "ScreenCode", DbType.String, GetDbValue(entity.ScreenCode));
            Database.AddInParameter(command, "FolderCode", DbType.String, GetDbValue(entity.FolderCode));
            Database.AddInParameter(command, "FolderType", DbType.Int32, GetDbValue(entity.FolderType));
            Database.AddInParameter(command, "Icon", DbType.String, GetDbValue(entity.Icon));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        protected override void AddInsertParameters(DbCommand command, Folder entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        protected override void AddUpdateParameters(DbCommand command, Folder entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        protected override void AddDeleteParameters(DbCommand command, Folder entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        protected override void OnBeforeInsert(Folder entity)
        {
        }
        protected override void OnBeforeUpdate(Folder entity)
        {
        }
        protected override void InsertChildren(Folder entity)
        {
            if (entity.OwnerFilled)
            {
                entity.Owner.Persist();
            }
            if (entity.ArgumentsFilled)
            {
                FolderArgumentGenerated.Repository.Save(entity.Arguments);
            }
            if (entity.QueryFilled)
            {
                entity.Query.Persist();
            }
        }
    
        public override void UpdateChildrenReference(Folder entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.OwnerFilled)
            {
                entity.Owner.FolderIdId = entity.Id;
            }
            if (entity.ArgumentsFilled)
            {
                foreach (var item in entity.Arguments)
                {
                    item.FolderIdId = entity.Id;
                }
            }
            if (entity.QueryFilled)
            {
                entity.Query.FolderQueryId = entity.Id;
            }
        }
    
        protected override void UpdateChildren(Folder entity)
        {
            if (entity.OwnerFilled)
            {
                entity.Owner.Persist();
            }
            if (entity.ArgumentsFilled || entity.ArgumentsRemovedIdsFilled)
            {
                FolderArgumentGenerated.Repository.Save(entity.Arguments);
            }
            if (entity.QueryFilled)
            {
                entity.Query.Persist();
            }
        }
        protected override void DeleteChildren(Folder entity)
        {
            if (entity.Owner != null)
            {
                entity.Owner.Delete();
            }
            if (entity != null && entity.Arguments != null && entity.Arguments.Count > 0)
            {
                entity.Arguments.Clear();
                FolderArgumentGenerated.Repository.Save(entity.Arguments);
            }
            if (entity.Query != null)
            {
                entity.Query.Delete();
            }
        }
        

        #region bulk operations
        protected override InsertTable<Folder> CreateInsertTable()
        {
            return new FolderInsertTable();
        }
        protected override UpdateTable<Folder> CreateUpdateTable()
        {
            return new FolderUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[FolderBulkCUD]";
        }
        public virtual EntityList<Folder> GetFoldersByUserCode(string UserCode, string CompanyCode, string ScreenCode)
        {
            return GetFoldersByUserCode(UserCode, CompanyCode, ScreenCode, null, false);
        }
        public virtual EntityList<Folder> GetFoldersByUserCode(string UserCode, string CompanyCode, string ScreenCode, bool? GetAuditFields)
        {
            return GetFoldersByUserCode(UserCode, CompanyCode, ScreenCode, GetAuditFields, false);
        }
        public virtual EntityList<Folder> GetFoldersByUserCode(string UserCode, string CompanyCode, string ScreenCode, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Folder> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            parameters.AddInParameter("ScreenCode", DbType.String, GetDbValue(ScreenCode));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[FolderGetFoldersByUserCode]", ignoreCaches);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[FolderGetFoldersByUserCodeWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        public override Folder GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        public override Folder GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        public override Folder GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            Folder item;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                item = GetCustom(parameters, "[dbo].[FolderGetById]", ignoreCaches);
            }
            else
            {
                item = GetCustom(parameters, "[dbo].[FolderGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return item;
        }
        public virtual EntityList<Folder> GetAll()
        {
            return GetAll(null, false);
        }
        public virtual EntityList<Folder> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<Folder> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Folder> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList("[dbo].[FolderGetAll]", ignoreCaches);
            }
            else
            {
                result = GetCustomList("[dbo].[FolderGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        public virtual EntityList<Folder> BulkLoad(EntityIdListDataRecord FolderIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(FolderIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<Folder> BulkLoad(EntityIdListDataRecord FolderIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(FolderIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<Folder> BulkLoad(EntityIdListDataRecord FolderIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Folder> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FolderIds", DbType.Object, GetDbValue(FolderIds));
            if (FolderIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : (long)1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : (long)Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[FolderBulkLoad]", ignoreCaches);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[FolderBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        #endregion
        #endregion
    }


    public class FolderRepository : FolderRepositoryGenerated
    {
        public FolderRepository(string databaseName)
        : base(databaseName) {
        }
    }
}
