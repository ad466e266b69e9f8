namespace Fenlalio.CommonLibrary.Entities.Common {
    using System.CodeDom.Compiler;
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using System.Data.Common;
    using System.Data;
    using Microsoft.SqlServer.Server;
    

    [System.Serializable]
    public class Owner : OwnerGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class OwnerRepositoryGenerated : EntityRepository<Owner>
    {
        public const string PROC_INSERT = "dbo.OwnerInsert";
        public const string PROC_UPDATE = "dbo.OwnerUpdate";
        public const string PROC_DELETE = "dbo.OwnerDelete";

        public OwnerRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc {
            get { return PROC_INSERT; }
        }

        protected override string UpdateProc {
            get { return PROC_UPDATE; }
        }

        protected override string DeleteProc {
            get { return PROC_DELETE; }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var previousObjectNamesWhichHaveReferences2me =  new List<string>();
            return previousObjectNamesWhichHaveReferences2me;
        }

        private void AddCommonParameters(DbCommand command, Owner entity, int mode)
        {
            if(mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
            Database.AddInParameter(command, "OwnerType", DbType.String, GetDbValue(entity.OwnerType));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "HomePageAlertOwners", DbType.Int64, GetDbValue(entity.HomePageAlertOwnersId));
            Database.AddInParameter(command, "AlertGroupOwners", DbType.Int64, GetDbValue(entity.AlertGroupOwnersId));
            Database.AddInParameter(command, "DocumentOwners", DbType.Int64, GetDbValue(entity.DocumentOwnersId));
            Database.AddInParameter(command, "FenlalioReceiptReceiptOwners", DbType.Int64, GetDbValue(entity.FenlalioReceiptReceiptOwnersId));
            Database.AddInParameter(command, "FenlalioPackagePackageOwners", DbType.Int64, GetDbValue(entity.FenlalioPackagePackageOwnersId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, Owner entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, Owner entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, Owner entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(Owner entity)
        {
        }

        protected override void OnBeforeUpdate(Owner entity)
        {
        }

        protected override void InsertChildren(Owner entity)
        {
        }

        public override void UpdateChildrenReference(Owner entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(Owner entity)
        {
        }

        protected override void DeleteChildren(Owner entity)
        {
        }

        protected override InsertTable<Owner> CreateInsertTable()
        {
            return new OwnerInsertTable();
        }

        protected override UpdateTable<Owner> CreateUpdateTable()
        {
            return new OwnerUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[OwnerBulkCUD]";
        }

        public virtual EntityList<Owner> GetOwnersByOwnerCode(GetOwnersByOwnerCodeQueryParameters args)
        {
            return GetOwnersByOwnerCode(args, false);
        }

		public virtual EntityList<Owner> GetOwnersByOwnerCode(GetOwnersByOwnerCodeQueryParameters args, bool ignoreCaches)
        {
            EntityList<Owner> result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("OwnerCode", DbType.String, GetDbValue(args.OwnerCode, args.AddJokerCharToTextFields));

            if(args.GetAuditFields != null && args.GetAuditFields == true)
                result = GetCustomList(parameters, "[dbo].[OwnerGetOwnersByOwnerCode]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[OwnerGetOwnersByOwnerCodeWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public override Owner GetById(long Id)
        {
            return GetById(Id, default(bool?), false);
        }

        public override Owner GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

		public override Owner GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			Owner result;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustom(parameters, "[dbo].[OwnerGetById]", ignoreCaches, true);
            else
				result = GetCustom(parameters, "[dbo].[OwnerGetByIdWithoutAuditFields]", ignoreCaches, false);
			return result;
		}

        public virtual EntityList<Owner> ByHomePageAlertOwners(long HomePageAlertId)
        {
            return ByHomePageAlertOwners(HomePageAlertId, default(bool?), false);
        }

        public virtual EntityList<Owner> ByHomePageAlertOwners(long HomePageAlertId, bool? GetAuditFields)
        {
            return ByHomePageAlertOwners(HomePageAlertId, GetAuditFields, false);
        }

        public virtual EntityList<Owner> ByHomePageAlertOwners(long HomePageAlertId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Owner> result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HomePageAlertId", DbType.Int64, GetDbValue(HomePageAlertId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList(parameters, "[dbo].[OwnerByHomePageAlertOwners]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[OwnerByHomePageAlertOwnersWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual EntityList<Owner> ByAlertGroupOwners(long AlertGroupId)
        {
            return ByAlertGroupOwners(AlertGroupId, default(bool?), false);
        }

        public virtual EntityList<Owner> ByAlertGroupOwners(long AlertGroupId, bool? GetAuditFields)
        {
            return ByAlertGroupOwners(AlertGroupId, GetAuditFields, false);
        }

        public virtual EntityList<Owner> ByAlertGroupOwners(long AlertGroupId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Owner> result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AlertGroupId", DbType.Int64, GetDbValue(AlertGroupId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList(parameters, "[dbo].[OwnerByAlertGroupOwners]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[OwnerByAlertGroupOwnersWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual EntityList<Owner> ByDocumentOwners(long DocumentId)
        {
            return ByDocumentOwners(DocumentId, default(bool?), false);
        }

        public virtual EntityList<Owner> ByDocumentOwners(long DocumentId, bool? GetAuditFields)
        {
            return ByDocumentOwners(DocumentId, GetAuditFields, false);
        }

        public virtual EntityList<Owner> ByDocumentOwners(long DocumentId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Owner> result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("DocumentId", DbType.Int64, GetDbValue(DocumentId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList(parameters, "[dbo].[OwnerByDocumentOwners]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[OwnerByDocumentOwnersWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual EntityList<Owner> ByFenlalioReceiptReceiptOwners(long FenlalioReceiptId)
        {
            return ByFenlalioReceiptReceiptOwners(FenlalioReceiptId, default(bool?), false);
        }

        public virtual EntityList<Owner> ByFenlalioReceiptReceiptOwners(long FenlalioReceiptId, bool? GetAuditFields)
        {
            return ByFenlalioReceiptReceiptOwners(FenlalioReceiptId, GetAuditFields, false);
        }

        public virtual EntityList<Owner> ByFenlalioReceiptReceiptOwners(long FenlalioReceiptId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Owner> result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioReceiptId", DbType.Int64, GetDbValue(FenlalioReceiptId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList(parameters, "[dbo].[OwnerByFenlalioReceiptReceiptOwners]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[OwnerByFenlalioReceiptReceiptOwnersWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual EntityList<Owner> ByFenlalioPackagePackageOwners(long FenlalioPackageId)
        {
            return ByFenlalioPackagePackageOwners(FenlalioPackageId, default(bool?), false);
        }

        public virtual EntityList<Owner> ByFenlalioPackagePackageOwners(long FenlalioPackageId, bool? GetAuditFields)
        {
            return ByFenlalioPackagePackageOwners(FenlalioPackageId, GetAuditFields, false);
        }

        public virtual EntityList<Owner> ByFenlalioPackagePackageOwners(long FenlalioPackageId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Owner> result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioPackageId", DbType.Int64, GetDbValue(FenlalioPackageId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList(parameters, "[dbo].[OwnerByFenlalioPackagePackageOwners]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[OwnerByFenlalioPackagePackageOwnersWithoutAuditFields]", ignoreCaches, false);
            return result;
        }


        public virtual EntityList<Owner> GetAll()
        {
            return GetAll(default(bool?), false);
        }

        public virtual EntityList<Owner> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<Owner> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Owner> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList("[dbo].[OwnerGetAll]", ignoreCaches, true);
            else
            result = GetCustomList("[dbo].[OwnerGetAllWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual EntityList<Owner> BulkLoad
        (
        EntityIdListDataRecord OwnerIds,
        long? StartIdx,
        long? EndIdx
        )
        {
            return BulkLoad
            (
            OwnerIds,
            StartIdx,
            EndIdx,
            default(bool?),
            false
            );
        }

        public virtual EntityList<Owner> BulkLoad
        (
        EntityIdListDataRecord OwnerIds,
        long? StartIdx,
        long? EndIdx,
        bool? GetAuditFields
        )
        {
            return BulkLoad
            (
            OwnerIds,
            StartIdx,
            EndIdx,
            GetAuditFields,
            false
            );
        }

        public virtual EntityList<Owner> BulkLoad
        (
        EntityIdListDataRecord OwnerIds,
        long? StartIdx,
        long? EndIdx,
        bool? GetAuditFields,
        bool ignoreCaches
        )
        {
            EntityList<Owner> result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("OwnerIds", DbType.Object, GetDbValue(OwnerIds));
            if(OwnerIds == null)
                parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList(parameters, "[dbo].[OwnerBulkLoad]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[OwnerBulkLoadWithoutAuditFields]", ignoreCaches, false);
            return result;
        }


    }

    public class OwnerRepository : OwnerRepositoryGenerated
    {
        public OwnerRepository(string databaseName)
            : base(databaseName)
        {
        }
      
    }

    public class GetOwnersByOwnerCodeQueryParameters : BaseEntity4Search
    {
        public string OwnerCode { get; set; }

        public bool? GetAuditFields { get; set; }
    }

    public class OwnerInsertTable : InsertTable<Owner>, IEnumerable<SqlDataRecord>
    {
        public OwnerInsertTable()
        {}

        public OwnerInsertTable(IEnumerable<Owner> list) : base(list)
        {}

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
                            new SqlMetaData("Code", System.Data.SqlDbType.NVarChar, 100),
                            new SqlMetaData("OwnerType", System.Data.SqlDbType.NVarChar, 300),
                            new SqlMetaData("Description", System.Data.SqlDbType.NVarChar, 300),
                            new SqlMetaData("HomePageAlertOwners", System.Data.SqlDbType.BigInt),
                            new SqlMetaData("AlertGroupOwners", System.Data.SqlDbType.BigInt),
                            new SqlMetaData("DocumentOwners", System.Data.SqlDbType.BigInt),
                            new SqlMetaData("FenlalioReceiptReceiptOwners", System.Data.SqlDbType.BigInt),
                            new SqlMetaData("FenlalioPackagePackageOwners", System.Data.SqlDbType.BigInt),
                            new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));

            foreach (var entity in this)
            {
				record.SetString(0, entity.Code);
				record.SetString(1, entity.OwnerType);
				if(entity.Description != null)
					record.SetString(2, entity.Description);
				else
					record.SetDBNull(2);
				if(entity.HomePageAlertOwnersId != null)
					record.SetInt64(3, entity.HomePageAlertOwnersId.Value);
				else
					record.SetDBNull(3);
				if(entity.AlertGroupOwnersId != null)
					record.SetInt64(4, entity.AlertGroupOwnersId.Value);
				else
					record.SetDBNull(4);
				if(entity.DocumentOwnersId != null)
					record.SetInt64(5, entity.DocumentOwnersId.Value);
				else
					record.SetDBNull(5);
				if(entity.FenlalioReceiptReceiptOwnersId != null)
					record.SetInt64(6, entity.FenlalioReceiptReceiptOwnersId.Value);
				else
					record.SetDBNull(6);
				if(entity.FenlalioPackagePackageOwnersId != null)
					record.SetInt64(7, entity.FenlalioPackagePackageOwnersId.Value);
				else
					record.SetDBNull(7);
					record.SetInt32(8, entity.PersistOrder);

                entity.PrepareDataRecord(record);

                yield return record;
            }
        }
    }
}
