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
    /// A repository for entity <see cref="CertificateValidationRules"/> handling CRUD operations for it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CertificateValidationRulesRepositoryGenerated :
        EntityRepository<CertificateValidationRules>
    {
        public const string PROC_INSERT = "dbo.CertificateValidationRulesInsert";
        public const string PROC_UPDATE = "dbo.CertificateValidationRulesUpdate";
        public const string PROC_DELETE = "dbo.CertificateValidationRulesDelete";

        public CertificateValidationRulesRepositoryGenerated(string databaseName)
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

        private void AddCommonParameters(DbCommand command, CertificateValidationRules entity, int mode)
        {
            if (mode == 2) // update
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
            this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(entity.Name));
            this.Database.AddInParameter(command, "ExpressionRule", DbType.Int32, this.GetDbValue(entity.ExpressionRule));
            this.Database.AddInParameter(command, "ExpressionRuleToGet", DbType.String, this.GetDbValue(entity.ExpressionRuleToGet));
            this.Database.AddInParameter(command, "ExpressionValidate", DbType.String, this.GetDbValue(entity.ExpressionValidate));
            this.Database.AddInParameter(command, "RecognizedCertificateCertificateValidationRulesId", DbType.Int64, this.GetDbValue(entity.RecognizedCertificateCertificateValidationRulesId));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, CertificateValidationRules entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CertificateValidationRules entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, CertificateValidationRules entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        public override CertificateValidationRules GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }

        public override CertificateValidationRules GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override CertificateValidationRules GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(parameters, "[dbo].[CertificateValidationRulesGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[CertificateValidationRulesGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<CertificateValidationRules> GetAll()
        {
            return this.GetAll(null, false);
        }

        public virtual EntityList<CertificateValidationRules> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<CertificateValidationRules> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return this.GetCustomList("[dbo].[CertificateValidationRulesGetAll]", ignoreCaches, true);
            }
            return this.GetCustomList("[dbo].[CertificateValidationRulesGetAllWithoutAuditFields]", ignoreCaches, false);
        }

        /// <summary>
        /// The CertificateValidationRules entities of one recognized certificate.
        /// </summary>
        public virtual EntityList<CertificateValidationRules> ByRecognizedCertificateCertificateValidationRulesId(long RecognizedCertificateId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("RecognizedCertificateId", DbType.Int64, this.GetDbValue(RecognizedCertificateId));
            return this.GetCustomList(parameters, "[dbo].[CertificateValidationRulesByRecognizedCertificateCertificateValidationRulesIdWithoutAuditFields]", false, false);
        }

    }
}
