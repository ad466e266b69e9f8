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
    /// A repository for entity <see cref="RecognizedCertificateIssuers"/> handling CRUD operations for it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class RecognizedCertificateIssuersRepositoryGenerated :
        EntityRepository<RecognizedCertificateIssuers>
    {
        public const string PROC_INSERT = "dbo.RecognizedCertificateIssuersInsert";
        public const string PROC_UPDATE = "dbo.RecognizedCertificateIssuersUpdate";
        public const string PROC_DELETE = "dbo.RecognizedCertificateIssuersDelete";

        public RecognizedCertificateIssuersRepositoryGenerated(string databaseName)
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

        private void AddCommonParameters(DbCommand command, RecognizedCertificateIssuers entity, int mode)
        {
            if (mode == 2) // update
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
            this.Database.AddInParameter(command, "Issuer", DbType.String, this.GetDbValue(entity.Issuer));
            this.Database.AddInParameter(command, "IssuerCertificate", DbType.Binary, this.GetDbValue(entity.IssuerCertificate));
            this.Database.AddInParameter(command, "RecognizedCertificateCertificateIssuersId", DbType.Int64, this.GetDbValue(entity.RecognizedCertificateCertificateIssuersId));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, RecognizedCertificateIssuers entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, RecognizedCertificateIssuers entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, RecognizedCertificateIssuers entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        public override RecognizedCertificateIssuers GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }

        public override RecognizedCertificateIssuers GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override RecognizedCertificateIssuers GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(parameters, "[dbo].[RecognizedCertificateIssuersGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[RecognizedCertificateIssuersGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<RecognizedCertificateIssuers> GetAll()
        {
            return this.GetAll(null, false);
        }

        public virtual EntityList<RecognizedCertificateIssuers> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<RecognizedCertificateIssuers> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return this.GetCustomList("[dbo].[RecognizedCertificateIssuersGetAll]", ignoreCaches, true);
            }
            return this.GetCustomList("[dbo].[RecognizedCertificateIssuersGetAllWithoutAuditFields]", ignoreCaches, false);
        }

        /// <summary>
        /// The RecognizedCertificateIssuers entities of one recognized certificate.
        /// </summary>
        public virtual EntityList<RecognizedCertificateIssuers> ByRecognizedCertificateCertificateIssuersId(long RecognizedCertificateId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("RecognizedCertificateId", DbType.Int64, this.GetDbValue(RecognizedCertificateId));
            return this.GetCustomList(parameters, "[dbo].[RecognizedCertificateIssuersByRecognizedCertificateCertificateIssuersIdWithoutAuditFields]", false, false);
        }

    }
}
