namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using Fenlalio.CommonLibrary.Collections;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Serialization;
    using System.Transactions;

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class PlatformExternalItemIntegrationErrorsRepositoryGenerated : EntityRepository<PlatformExternalItemIntegrationErrors>
    {
        public const string PROC_INSERT = "dbo.PlatformExternalItemIntegrationErrorsInsert";
        public const string PROC_UPDATE = "dbo.PlatformExternalItemIntegrationErrorsUpdate";
        public const string PROC_DELETE = "dbo.PlatformExternalItemIntegrationErrorsDelete";

        public PlatformExternalItemIntegrationErrorsRepositoryGenerated(string databaseName) : base(databaseName) { }

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        #region SERIALIZATION ADDITIONS
        #region getObjectNamesWhichHaveReferences2me

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> retVal = new List<string>();

            return retVal;
        }
        #endregion
        #endregion

        private void AddCommonParameters(DbCommand command, PlatformExternalItemIntegrationErrors entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "PlatformExternalItemId", DbType.Int64, GetDbValue(entity.PlatformExternalItemId));
            Database.AddInParameter(command, "ErrorSentenceCode", DbType.String, GetDbValue(entity.ErrorSentenceCode));
            Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, PlatformExternalItemIntegrationErrors entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, PlatformExternalItemIntegrationErrors entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, PlatformExternalItemIntegrationErrors entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(PlatformExternalItemIntegrationErrors entity)
        {

        }

        protected override void OnBeforeUpdate(PlatformExternalItemIntegrationErrors entity)
        {
            //by default nothing to be done if no restrictions for updating data
            return;
        }

        protected override void InsertChildren(PlatformExternalItemIntegrationErrors entity)
        {
        }

        public override void UpdateChildrenReference(PlatformExternalItemIntegrationErrors entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(PlatformExternalItemIntegrationErrors entity)
        {

        }

        protected override void DeleteChildren(PlatformExternalItemIntegrationErrors entity)
        {

        }

        protected override InsertTable<PlatformExternalItemIntegrationErrors> CreateInsertTable()
        {
            return new PlatformExternalItemIntegrationErrorsInsertTable();
        }

        protected override UpdateTable<PlatformExternalItemIntegrationErrors> CreateUpdateTable()
        {
            return new PlatformExternalItemIntegrationErrorsUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[PlatformExternalItemIntegrationErrorsBulkCUD]";
        }




        #region RepositoryQueriesCode
        public virtual PagedList<PlatformExternalItemIntegrationErrorsByIdQueryResultSet> PlatformExternalItemIntegrationErrorsById(long PlatformExternalItemId)
        {
            return this.PlatformExternalItemIntegrationErrorsById(PlatformExternalItemId, false);
        }

        public virtual PagedList<PlatformExternalItemIntegrationErrorsByIdQueryResultSet> PlatformExternalItemIntegrationErrorsById(long PlatformExternalItemId, bool ignoreCaches)
        {
            PagedList<PlatformExternalItemIntegrationErrorsByIdQueryResultSet> result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("PlatformExternalItemId", System.Data.DbType.Int64, this.GetDbValue(PlatformExternalItemId));

            result = this.GetCustomList<PlatformExternalItemIntegrationErrorsByIdQueryResultSet>(parameters, "[dbo].[PlatformExternalItemIntegrationErrorsPlatformExternalItemIntegrationErrorsById]", ignoreCaches);

            return result;
        }// PlatformExternalItemIntegrationErrorsById

        #endregion

        public override PlatformExternalItemIntegrationErrors GetById(long Id)
        {
            return GetById(Id, null);
        }

        public override PlatformExternalItemIntegrationErrors GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override PlatformExternalItemIntegrationErrors GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            PlatformExternalItemIntegrationErrors result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[PlatformExternalItemIntegrationErrorsGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[PlatformExternalItemIntegrationErrorsGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return result;
        }

        public virtual EntityList<PlatformExternalItemIntegrationErrors> GetAll()
        {
            return GetAll(null);
        }

        public virtual EntityList<PlatformExternalItemIntegrationErrors> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<PlatformExternalItemIntegrationErrors> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<PlatformExternalItemIntegrationErrors> result;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = this.GetCustomList("[dbo].[PlatformExternalItemIntegrationErrorsGetAll]", ignoreCaches, true);
            }
            else
            {
                result = this.GetCustomList("[dbo].[PlatformExternalItemIntegrationErrorsGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return result;
        }

        public virtual EntityList<PlatformExternalItemIntegrationErrors> BulkLoad(EntityIdListDataRecord PlatformExternalItemIntegrationErrorsIds, long? StartIdx, long? EndIdx)
        {
            return this.BulkLoad(PlatformExternalItemIntegrationErrorsIds, StartIdx, EndIdx, null);
        }

        public virtual EntityList<PlatformExternalItemIntegrationErrors> BulkLoad(EntityIdListDataRecord PlatformExternalItemIntegrationErrorsIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return this.BulkLoad(PlatformExternalItemIntegrationErrorsIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<PlatformExternalItemIntegrationErrors> BulkLoad(EntityIdListDataRecord PlatformExternalItemIntegrationErrorsIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<PlatformExternalItemIntegrationErrors> result;

            DbType dbtypePlatformExternalItemIntegrationErrorsIds = DbType.Object;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("PlatformExternalItemIntegrationErrorsIds", dbtypePlatformExternalItemIntegrationErrorsIds, GetDbValue(PlatformExternalItemIntegrationErrorsIds));
            if (PlatformExternalItemIntegrationErrorsIds == null)
            {
                parameters.Last().Value = null;
            }

            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = this.GetCustomList(parameters, "[dbo].[PlatformExternalItemIntegrationErrorsBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                result = this.GetCustomList(parameters, "[dbo].[PlatformExternalItemIntegrationErrorsBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }

            return result;
        }
    }
}
