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
    /// A repository for entity <see cref="RecognizedCertificate"/> handling CRUD operations for it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class RecognizedCertificateRepositoryGenerated :
        EntityRepository<RecognizedCertificate>
    {
        public const string PROC_INSERT = "dbo.RecognizedCertificateInsert";
        public const string PROC_UPDATE = "dbo.RecognizedCertificateUpdate";
        public const string PROC_DELETE = "dbo.RecognizedCertificateDelete";

        public RecognizedCertificateRepositoryGenerated(string databaseName)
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

        private void AddCommonParameters(DbCommand command, RecognizedCertificate entity, int mode)
        {
            if (mode == 2) // update
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Reference", DbType.String, this.GetDbValue(entity.Reference));
            this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(entity.Name));
            this.Database.AddInParameter(command, "CertificateType", DbType.Int32, this.GetDbValue(entity.CertificateType));
            this.Database.AddInParameter(command, "OCSPLocation", DbType.String, this.GetDbValue(entity.OCSPLocation));
            this.Database.AddInParameter(command, "PELDAVELAddress", DbType.String, this.GetDbValue(entity.PELDAVELAddress));
            this.Database.AddInParameter(command, "ValidFrom", DbType.DateTime2, this.GetDbValue(entity.ValidFrom));
            this.Database.AddInParameter(command, "ValidTo", DbType.DateTime2, this.GetDbValue(entity.ValidTo));
            this.Database.AddInParameter(command, "RegisterUser", DbType.Boolean, this.GetDbValue(entity.RegisterUser));
            this.Database.AddInParameter(command, "RegisterCompany", DbType.Boolean, this.GetDbValue(entity.RegisterCompany));
            this.Database.AddInParameter(command, "AuthenticateUser", DbType.Boolean, this.GetDbValue(entity.AuthenticateUser));
            this.Database.AddInParameter(command, "SignDocuments", DbType.Boolean, this.GetDbValue(entity.SignDocuments));
            this.Database.AddInParameter(command, "SignDocumentsWithRepresentation", DbType.Boolean, this.GetDbValue(entity.SignDocumentsWithRepresentation));
            this.Database.AddInParameter(command, "DataEncryption", DbType.Boolean, this.GetDbValue(entity.DataEncryption));
            this.Database.AddInParameter(command, "SecureEmail", DbType.Boolean, this.GetDbValue(entity.SecureEmail));
            this.Database.AddInParameter(command, "ClientAuthentication", DbType.Boolean, this.GetDbValue(entity.ClientAuthentication));
            this.Database.AddInParameter(command, "ServerAuthentication", DbType.Boolean, this.GetDbValue(entity.ServerAuthentication));
            this.Database.AddInParameter(command, "CodeSigning", DbType.Boolean, this.GetDbValue(entity.CodeSigning));
            this.Database.AddInParameter(command, "CertificateSigning", DbType.Boolean, this.GetDbValue(entity.CertificateSigning));
            this.Database.AddInParameter(command, "OffLinePELDAVELSigning", DbType.Boolean, this.GetDbValue(entity.OffLinePELDAVELSigning));
            this.Database.AddInParameter(command, "PELDAVELSigning", DbType.Boolean, this.GetDbValue(entity.PELDAVELSigning));
            this.Database.AddInParameter(command, "DigitalSignature", DbType.Boolean, this.GetDbValue(entity.DigitalSignature));
            this.Database.AddInParameter(command, "KeyAgreement", DbType.Boolean, this.GetDbValue(entity.KeyAgreement));
            this.Database.AddInParameter(command, "NonRepudiation", DbType.Boolean, this.GetDbValue(entity.NonRepudiation));
            this.Database.AddInParameter(command, "DocumentSigning", DbType.Boolean, this.GetDbValue(entity.DocumentSigning));
            this.Database.AddInParameter(command, "KeyEncipherment", DbType.Boolean, this.GetDbValue(entity.KeyEncipherment));
            this.Database.AddInParameter(command, "RequiresPassword", DbType.Boolean, this.GetDbValue(entity.RequiresPassword));
            this.Database.AddInParameter(command, "ActivationState", DbType.Int32, this.GetDbValue(entity.ActivationState));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, RecognizedCertificate entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, RecognizedCertificate entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, RecognizedCertificate entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        protected override void InsertChildren(RecognizedCertificate entity)
        {
            if (entity.CertificateValidationRulesFilled)
            {
                CertificateValidationRulesGenerated.Repository.Save(entity.CertificateValidationRules);
            }
            if (entity.DriversFilled)
            {
                CertificateDriversGenerated.Repository.Save(entity.Drivers);
            }
            if (entity.CertificateIssuersFilled)
            {
                RecognizedCertificateIssuersGenerated.Repository.Save(entity.CertificateIssuers);
            }
        }

        public override void UpdateChildrenReference(RecognizedCertificate entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.CertificateValidationRulesFilled)
            {
                foreach (var child in entity.CertificateValidationRules)
                {
                    child.RecognizedCertificateCertificateValidationRulesId = entity.Id;
                }
            }
            if (entity.DriversFilled)
            {
                foreach (var child in entity.Drivers)
                {
                    child.RecognizedCertificateDriversId = entity.Id;
                }
            }
            if (entity.CertificateIssuersFilled)
            {
                foreach (var child in entity.CertificateIssuers)
                {
                    child.RecognizedCertificateCertificateIssuersId = entity.Id;
                }
            }
        }

        protected override void UpdateChildren(RecognizedCertificate entity)
        {
            if (entity.CertificateValidationRulesFilled || entity.CertificateValidationRulesRemovedIdsFilled)
            {
                CertificateValidationRulesGenerated.Repository.Save(entity.CertificateValidationRules);
            }
            if (entity.DriversFilled || entity.DriversRemovedIdsFilled)
            {
                CertificateDriversGenerated.Repository.Save(entity.Drivers);
            }
            if (entity.CertificateIssuersFilled || entity.CertificateIssuersRemovedIdsFilled)
            {
                RecognizedCertificateIssuersGenerated.Repository.Save(entity.CertificateIssuers);
            }
        }

        protected override void DeleteChildren(RecognizedCertificate entity)
        {
            if (entity != null && entity.CertificateValidationRules != null && entity.CertificateValidationRules.Count > 0)
            {
                entity.CertificateValidationRules.Clear();
                CertificateValidationRulesGenerated.Repository.Save(entity.CertificateValidationRules);
            }
            if (entity != null && entity.Drivers != null && entity.Drivers.Count > 0)
            {
                entity.Drivers.Clear();
                CertificateDriversGenerated.Repository.Save(entity.Drivers);
            }
            if (entity != null && entity.CertificateIssuers != null && entity.CertificateIssuers.Count > 0)
            {
                entity.CertificateIssuers.Clear();
                RecognizedCertificateIssuersGenerated.Repository.Save(entity.CertificateIssuers);
            }
        }

        protected override InsertTable<RecognizedCertificate> CreateInsertTable()
        {
            return new RecognizedCertificateInsertTable();
        }

        protected override UpdateTable<RecognizedCertificate> CreateUpdateTable()
        {
            return new RecognizedCertificateUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[RecognizedCertificateBulkCUD]";
        }

        public override RecognizedCertificate GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }

        public override RecognizedCertificate GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override RecognizedCertificate GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return GetCustom(parameters, "[dbo].[RecognizedCertificateGetById]", ignoreCaches, true);
            }
            return GetCustom(parameters, "[dbo].[RecognizedCertificateGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<RecognizedCertificate> GetAll()
        {
            return this.GetAll(null, false);
        }

        public virtual EntityList<RecognizedCertificate> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<RecognizedCertificate> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return this.GetCustomList("[dbo].[RecognizedCertificateGetAll]", ignoreCaches, true);
            }
            return this.GetCustomList("[dbo].[RecognizedCertificateGetAllWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<RecognizedCertificate> GetByIds(EntityIdListDataRecord RecognizedCertificateIds)
        {
            return this.GetByIds(RecognizedCertificateIds, null, false);
        }

        public virtual EntityList<RecognizedCertificate> GetByIds(EntityIdListDataRecord RecognizedCertificateIds, bool? GetAuditFields)
        {
            return this.GetByIds(RecognizedCertificateIds, GetAuditFields, false);
        }

        public virtual EntityList<RecognizedCertificate> GetByIds(EntityIdListDataRecord RecognizedCertificateIds, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("RecognizedCertificateIds", DbType.Object, this.GetDbValue(RecognizedCertificateIds));
            if (RecognizedCertificateIds == null) parameters.Last().Value = null;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                return this.GetCustomList(parameters, "[dbo].[RecognizedCertificateGetByIds]", ignoreCaches, true, null);
            }
            return this.GetCustomList(parameters, "[dbo].[RecognizedCertificateGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
        }

        public virtual PagedList<GetAllRecognizedCertificateIdsQueryResultSet> GetAllRecognizedCertificateIds(long? StartIdx, long? EndIdx)
        {
            return this.GetAllRecognizedCertificateIds(StartIdx, EndIdx, false);
        }

        public virtual PagedList<GetAllRecognizedCertificateIdsQueryResultSet> GetAllRecognizedCertificateIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            return this.GetCustomList<GetAllRecognizedCertificateIdsQueryResultSet>(parameters, "[dbo].[RecognizedCertificateGetAllRecognizedCertificateIds]", ignoreCaches);
        }

        public virtual EntityList<RecognizedCertificate> BulkUpdateActivationState(EntityIdListDataRecord RecognizedCertificateIds, BaseStateEnum ActivationState)
        {
            return this.BulkUpdateActivationState(RecognizedCertificateIds, ActivationState, null, false);
        }

        public virtual EntityList<RecognizedCertificate> BulkUpdateActivationState(EntityIdListDataRecord RecognizedCertificateIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("RecognizedCertificateIds", DbType.Object, this.GetDbValue(RecognizedCertificateIds));
            if (RecognizedCertificateIds == null) parameters.Last().Value = null;
            parameters.AddInParameter("ActivationState", DbType.Int32, this.GetDbValue(ActivationState));
            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, this.GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, this.GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, this.GetDbValue(BusinessTransaction.CurrentContext.UniqueId));

            return this.GetCustomList(parameters, "[dbo].[RecognizedCertificateBulkUpdateActivationState]", ignoreCaches, (GetAuditFields.HasValue ? GetAuditFields.Value : false), null);
        }

    }
}
