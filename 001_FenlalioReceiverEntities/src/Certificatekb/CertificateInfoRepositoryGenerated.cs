using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="CertificateInfo"/> handling CRUD operations for it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CertificateInfoRepositoryGenerated :
        EntityRepository<CertificateInfo>
    {
        public const string PROC_INSERT = "dbo.CertificateInfoInsert";
        public const string PROC_UPDATE = "dbo.CertificateInfoUpdate";
        public const string PROC_DELETE = "dbo.CertificateInfoDelete";

        public CertificateInfoRepositoryGenerated(string databaseName)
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

        private void AddCommonParameters(DbCommand command, CertificateInfo entity, int mode)
        {
            if (mode == 2) // update
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
            this.Database.AddInParameter(command, "Subject", DbType.String, this.GetDbValue(entity.Subject));
            this.Database.AddInParameter(command, "Issuer", DbType.String, this.GetDbValue(entity.Issuer));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, CertificateInfo entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CertificateInfo entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, CertificateInfo entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        public override CertificateInfo GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }

        public override CertificateInfo GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override CertificateInfo GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(parameters, "[dbo].[CertificateInfoGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[CertificateInfoGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<CertificateInfo> GetAll()
        {
            return this.GetAll(null, false);
        }

        public virtual EntityList<CertificateInfo> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<CertificateInfo> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return this.GetCustomList("[dbo].[CertificateInfoGetAll]", ignoreCaches, true);
            }
            return this.GetCustomList("[dbo].[CertificateInfoGetAllWithoutAuditFields]", ignoreCaches, false);
        }

    }
}
