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
namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// A class which represents the FolderOwner repository.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FolderOwnerRepositoryGenerated : EntityRepository<Entities.Common.FolderOwner>
    {
        #region stored procedure constants
        public const string PROC_INSERT = "dbo.FolderOwnerInsert";
        public const string PROC_UPDATE = "dbo.FolderOwnerUpdate";
        public const string PROC_DELETE = "dbo.FolderOwnerDelete";
        #endregion
        public FolderOwnerRepositoryGenerated(string databaseName)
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
        private void AddCommonParameters(DbCommand command, FolderOwner entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "CreatedByUserCode", DbType.String, GetDbValue(entity.CreatedByUserCode));
            Database.AddInParameter(command, "OwnerCode", DbType.String, GetDbValue(entity.OwnerCode));
            Database.AddInParameter(command, "OwnerType", DbType.Int32, GetDbValue(entity.OwnerType));
            Database.AddInParameter(command, "FolderId", DbType.Int64, GetDbValue(entity.FolderIdId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        protected override void AddInsertParameters(DbCommand command, FolderOwner entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        protected override void AddUpdateParameters(DbCommand command, FolderOwner entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        protected override void AddDeleteParameters(DbCommand command, FolderOwner entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        protected override void OnBeforeInsert(FolderOwner entity)
        {
        }
        protected override void OnBeforeUpdate(FolderOwner entity)
        {
        }
        protected override void InsertChildren(FolderOwner entity)
        {
        }
    
        public override void UpdateChildrenReference(FolderOwner entity)
        {
            base.UpdateChildrenReference(entity);
        }
    
        protected override void UpdateChildren(FolderOwner entity)
        {
        }
        protected override void DeleteChildren(FolderOwner entity)
        {
        }
        

        #region bulk operations
        protected override InsertTable<FolderOwner> CreateInsertTable()
        {
            return new FolderOwnerInsertTable();
        }
        protected override UpdateTable<FolderOwner> CreateUpdateTable()
        {
            return new FolderOwnerUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[FolderOwnerBulkCUD]";
        }
        public override FolderOwner GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        public override FolderOwner GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        public override FolderOwner GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            FolderOwner item;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                item = GetCustom(parameters, "[dbo].[FolderOwnerGetById]", ignoreCaches);
            }
            else
            {
                item = GetCustom(parameters, "[dbo].[FolderOwnerGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return item;
        }
        public virtual FolderOwner ByFolderOwner(long FolderId)
        {
            return ByFolderOwner(FolderId, null, false);
        }
        public virtual FolderOwner ByFolderOwner(long FolderId, bool? GetAuditFields)
        {
            return ByFolderOwner(FolderId, GetAuditFields, false);
        }
        public virtual FolderOwner ByFolderOwner(long FolderId, bool? GetAuditFields, bool ignoreCaches)
        {
            FolderOwner item;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FolderId", DbType.Int64, GetDbValue(FolderId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                item = GetCustom(parameters, "[dbo].[FolderOwnerByFolderOwner]", ignoreCaches);
            }
            else
            {
                item = GetCustom(parameters, "[dbo].[FolderOwnerByFolderOwnerWithoutAuditFields]", ignoreCaches, false);
            }
            return item;
        }
        public virtual EntityList<FolderOwner> GetAll()
        {
            return GetAll(null, false);
        }
        public virtual EntityList<FolderOwner> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<FolderOwner> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FolderOwner> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList("[dbo].[FolderOwnerGetAll]", ignoreCaches);
            }
            else
            {
                result = GetCustomList("[dbo].[FolderOwnerGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        public virtual EntityList<FolderOwner> BulkLoad(EntityIdListDataRecord FolderOwnerIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(FolderOwnerIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<FolderOwner> BulkLoad(EntityIdListDataRecord FolderOwnerIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(FolderOwnerIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<FolderOwner> BulkLoad(EntityIdListDataRecord FolderOwnerIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FolderOwner> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FolderOwnerIds", DbType.Object, GetDbValue(FolderOwnerIds));
            if (FolderOwnerIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : (long)1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : (long)Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[FolderOwnerBulkLoad]", ignoreCaches);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[FolderOwnerBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        #endregion
        #endregion
    }


    public class FolderOwnerRepository : FolderOwnerRepositoryGenerated
    {
        public FolderOwnerRepository(string databaseName)
        : base(databaseName) {
        }
    }

    /// <summary>
    /// A class which is used as an DataTable parameter containing the FolderOwner.
    /// </summary>
    public class FolderOwnerInsertTable : InsertTable<FolderOwner>, IEnumerable<SqlDataRecord>
    {
        public FolderOwnerInsertTable() : base()
        {
        }
        public FolderOwnerInsertTable(IEnumerable<FolderOwner> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord dataRecord = new SqlDataRecord(new SqlMetaData("CreatedByUserCode", SqlDbType.NVarChar, 50), new SqlMetaData("OwnerCode", SqlDbType.NVarChar, 50), new SqlMetaData("OwnerType", SqlDbType.Int), new SqlMetaData("FolderId", SqlDbType.BigInt), new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (FolderOwner item in this)
            {
                dataRecord.SetString(0, item.CreatedByUserCode);
                dataRecord.SetString(1, item.OwnerCode);
                dataRecord.SetInt32(2, (Int32)item.OwnerType);
                dataRecord.SetInt64(3, item.FolderIdId);
                dataRecord.SetInt32(4, item.PersistOrder);
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
    /// <summary>
    /// A class which is used as an DataTable parameter containing the FolderOwner.
    /// </summary>
    public class FolderOwnerUpdateTable : UpdateTable<FolderOwner>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;
        public FolderOwnerUpdateTable()
            : base()
        {
        }
        public FolderOwnerUpdateTable(IEnumerable<FolderOwner> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord dataRecord = new SqlDataRecord(new SqlMetaData("CreatedByUserCode", SqlDbType.NVarChar, 50), new SqlMetaData("OwnerCode", SqlDbType.NVarChar, 50), new SqlMetaData("OwnerType", SqlDbType.Int), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("FolderId", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (FolderOwner item in this)
            {
                dataRecord.SetString(0, item.CreatedByUserCode);
                dataRecord.SetString(1, item.OwnerCode);
                dataRecord.SetInt32(2, (Int32)item.OwnerType);
                dataRecord.SetInt64(3, item.Id);
                dataRecord.SetInt64(4, item.FolderIdId);
                dataRecord.SetInt32(5, item.VersionNumber);
                dataRecord.SetInt32(6, counter++);
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
    public class FolderOwnerDeleteTable : DeleteTable
    {
        public FolderOwnerDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
