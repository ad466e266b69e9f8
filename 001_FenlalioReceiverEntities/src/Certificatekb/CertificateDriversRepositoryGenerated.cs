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
    /// A repository for entity <see cref="CertificateDrivers"/> handling CRUD operations for it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CertificateDriversRepositoryGenerated :
        EntityRepository<CertificateDrivers>
    {
        public const string PROC_INSERT = "dbo.CertificateDriversInsert";
        public const string PROC_UPDATE = "dbo.CertificateDriversUpdate";
        public const string PROC_DELETE = "dbo.CertificateDriversDelete";

        public CertificateDriversRepositoryGenerated(string databaseName)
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

        private void AddCommonParameters(DbCommand command, CertificateDrivers entity, int mode)
        {
            if (mode == 2) // update
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
            this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(entity.Name));
            this.Database.AddInParameter(command, "Driver", DbType.String, this.GetDbValue(entity.Driver));
            this.Database.AddInParameter(command, "OperatingSystem", DbType.Int32, this.GetDbValue(entity.OperatingSystem));
            this.Database.AddInParameter(command, "ManualPassword", DbType.Boolean, this.GetDbValue(entity.ManualPassword));
            this.Database.AddInParameter(command, "RecognizedCertificateDriversId", DbType.Int64, this.GetDbValue(entity.RecognizedCertificateDriversId));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, CertificateDrivers entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CertificateDrivers entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, CertificateDrivers entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        public override CertificateDrivers GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }

        public override CertificateDrivers GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override CertificateDrivers GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(parameters, "[dbo].[CertificateDriversGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[CertificateDriversGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<CertificateDrivers> GetAll()
        {
            return this.GetAll(null, false);
        }

        public virtual EntityList<CertificateDrivers> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<CertificateDrivers> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return this.GetCustomList("[dbo].[CertificateDriversGetAll]", ignoreCaches, true);
            }
            return this.GetCustomList("[dbo].[CertificateDriversGetAllWithoutAuditFields]", ignoreCaches, false);
        }

        /// <summary>
        /// The CertificateDrivers entities of one recognized certificate.
        /// </summary>
        public virtual EntityList<CertificateDrivers> ByRecognizedCertificateDriversId(long RecognizedCertificateId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("RecognizedCertificateId", DbType.Int64, this.GetDbValue(RecognizedCertificateId));
            return this.GetCustomList(parameters, "[dbo].[CertificateDriversByRecognizedCertificateDriversIdWithoutAuditFields]", false, false);
        }

    }
}
