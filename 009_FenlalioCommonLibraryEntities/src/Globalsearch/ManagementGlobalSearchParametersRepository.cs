using System;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ManagementGlobalSearchParametersRepositoryGenerated : EntityRepository<ManagementGlobalSearchParameters>
    {
        public ManagementGlobalSearchParametersRepositoryGenerated(string databaseName) : base(databaseName) { }

        #region Stored Procedures
        public const string PROC_INSERT = "dbo.ManagementGlobalSearchParametersInsert";
        public const string PROC_UPDATE = "dbo.ManagementGlobalSearchParametersUpdate";
        public const string PROC_DELETE = "dbo.ManagementGlobalSearchParametersDelete";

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
        #endregion

        private void AddCommonParameters(DbCommand command, ManagementGlobalSearchParameters entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, ManagementGlobalSearchParameters entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, ManagementGlobalSearchParameters entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        public override ManagementGlobalSearchParameters GetById(Int64 Id)
        {
           return GetById(Id, null, false);
        }

        public override ManagementGlobalSearchParameters GetById(Int64 Id, bool? GetAuditFields)
        {
           return GetById(Id, GetAuditFields, false);
        }

        public override ManagementGlobalSearchParameters GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ManagementGlobalSearchParameters entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
                entity = GetCustom(parameters, "[dbo].[ManagementGlobalSearchParametersGetById]", ignoreCaches, true);
            else
                entity = GetCustom(parameters, "[dbo].[ManagementGlobalSearchParametersGetByIdWithoutAuditFields]", ignoreCaches, false);

            return entity;
        }

        public virtual EntityList<ManagementGlobalSearchParameters> GetAll()
        {
           return GetAll(null, false);
        }

        public virtual EntityList<ManagementGlobalSearchParameters> GetAll(bool? GetAuditFields)
        {
           return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<ManagementGlobalSearchParameters> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ManagementGlobalSearchParameters> entityList;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
                entityList = GetCustomList("[dbo].[ManagementGlobalSearchParametersGetAll]", ignoreCaches, true);
            else
                entityList = GetCustomList("[dbo].[ManagementGlobalSearchParametersGetAllWithoutAuditFields]", ignoreCaches, false);

            return entityList;
        }
    }

    
    public class ManagementGlobalSearchParametersRepository : ManagementGlobalSearchParametersRepositoryGenerated
    {
        public ManagementGlobalSearchParametersRepository(string databaseName) : base(databaseName) { }
    }
}
