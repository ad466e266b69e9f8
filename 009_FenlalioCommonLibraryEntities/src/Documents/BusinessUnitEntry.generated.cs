using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities.Documents;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class BusinessUnitEntryRepositoryGenerated : EntityRepository<BusinessUnitEntry>
    {
        public const string PROC_INSERT = "dbo.BusinessUnitEntryInsert";
        public const string PROC_UPDATE = "dbo.BusinessUnitEntryUpdate";
        public const string PROC_DELETE = "dbo.BusinessUnitEntryDelete";

        public BusinessUnitEntryRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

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

        private void AddCommonParameters(System.Data.Common.DbCommand command, BusinessUnitEntry entity, int mode)
        {
        }

        protected override void AddInsertParameters(System.Data.Common.DbCommand command, BusinessUnitEntry entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, BusinessUnitEntry entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        public override BusinessUnitEntry GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override BusinessUnitEntry GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override BusinessUnitEntry GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            BusinessUnitEntry result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields == true)
            {
                result = GetCustom(parameters, "[dbo].[BusinessUnitEntryGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[BusinessUnitEntryGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return result;
        }

        public virtual EntityList<BusinessUnitEntry> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<BusinessUnitEntry> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<BusinessUnitEntry> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BusinessUnitEntry> result;

            if (GetAuditFields == true)
            {
                result = base.GetCustomList("[dbo].[BusinessUnitEntryGetAll]", ignoreCaches, true);
            }
            else
            {
                result = base.GetCustomList("[dbo].[BusinessUnitEntryGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return result;
        }
    }
}
