using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="BusinessCertificateReceiver"/> handling CRUD operations for it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class BusinessCertificateReceiverRepositoryGenerated :
        EntityRepository<BusinessCertificateReceiver>
    {
        #region const strings

        /// <summary>
        /// Insert Stored Procedure name for <see cref="BusinessCertificateReceiver"/> type.
        /// </summary>
        public const string PROC_INSERT = "dbo.BusinessCertificateReceiverInsert";
        /// <summary>
        /// Update Stored Procedure name for <see cref="BusinessCertificateReceiver"/> type.
        /// </summary>
        public const string PROC_UPDATE = "dbo.BusinessCertificateReceiverUpdate";
        /// <summary>
        /// Delete Stored Procedure name for <see cref="BusinessCertificateReceiver"/> type.
        /// </summary>
        public const string PROC_DELETE = "dbo.BusinessCertificateReceiverDelete";

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessCertificateReceiverRepository"/> class.
        /// </summary>
        public BusinessCertificateReceiverRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        /// <summary>
        /// Insert stored procedure name property override
        /// </summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }
        /// <summary>
        /// Update stored procedure name property override
        /// </summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }
        /// <summary>
        /// Delete stored procedure name property override
        /// </summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        /// <summary>
        /// Returns a list of UNIQUE table names that have FK References to the database table referenced by this 
        /// repository
        /// </summary>
        /// <returns></returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> uniqueReferencesList = new List<string>();

            return uniqueReferencesList;
        }

        private void AddCommonParameters(DbCommand command, BusinessCertificateReceiver entity, int mode)
        {
            if (mode == 2) // update
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
            this.Database.AddInParameter(command, "Subject", DbType.String, this.GetDbValue(entity.Subject));
            this.Database.AddInParameter(command, "Issuer", DbType.String, this.GetDbValue(entity.Issuer));
            this.Database.AddInParameter(command, "IssuersXML", DbType.String, this.GetDbValue(entity.IssuersXML));
            this.Database.AddInParameter(command, "FullName", DbType.String, this.GetDbValue(entity.FullName));
            this.Database.AddInParameter(command, "GivenName", DbType.String, this.GetDbValue(entity.GivenName));
            this.Database.AddInParameter(command, "SurName", DbType.String, this.GetDbValue(entity.SurName));
            this.Database.AddInParameter(command, "Initials", DbType.String, this.GetDbValue(entity.Initials));
            this.Database.AddInParameter(command, "CompanyName", DbType.String, this.GetDbValue(entity.CompanyName));
            this.Database.AddInParameter(command, "Department", DbType.String, this.GetDbValue(entity.Department));
            this.Database.AddInParameter(command, "UserId", DbType.String, this.GetDbValue(entity.UserId));
            this.Database.AddInParameter(command, "UserFiscalId", DbType.String, this.GetDbValue(entity.UserFiscalId));
            this.Database.AddInParameter(command, "CompanyFiscalId", DbType.String, this.GetDbValue(entity.CompanyFiscalId));
            this.Database.AddInParameter(command, "RepresentativeName", DbType.String, this.GetDbValue(entity.RepresentativeName));
            this.Database.AddInParameter(command, "RepresentativeId", DbType.String, this.GetDbValue(entity.RepresentativeId));
            this.Database.AddInParameter(command, "RepresentativeEmail", DbType.String, this.GetDbValue(entity.RepresentativeEmail));
            this.Database.AddInParameter(command, "Entitlement", DbType.String, this.GetDbValue(entity.Entitlement));
            this.Database.AddInParameter(command, "Title", DbType.String, this.GetDbValue(entity.Title));
            this.Database.AddInParameter(command, "SerialNumber", DbType.String, this.GetDbValue(entity.SerialNumber));
            this.Database.AddInParameter(command, "UserAddress", DbType.String, this.GetDbValue(entity.UserAddress));
            this.Database.AddInParameter(command, "UserPostalCode", DbType.String, this.GetDbValue(entity.UserPostalCode));
            this.Database.AddInParameter(command, "UserState", DbType.String, this.GetDbValue(entity.UserState));
            this.Database.AddInParameter(command, "UserLocation", DbType.String, this.GetDbValue(entity.UserLocation));
            this.Database.AddInParameter(command, "UserCity", DbType.String, this.GetDbValue(entity.UserCity));
            this.Database.AddInParameter(command, "UserCountry", DbType.String, this.GetDbValue(entity.UserCountry));
            this.Database.AddInParameter(command, "UserEmail", DbType.String, this.GetDbValue(entity.UserEmail));
            this.Database.AddInParameter(command, "CompanyAddress", DbType.String, this.GetDbValue(entity.CompanyAddress));
            this.Database.AddInParameter(command, "CompanyPostalCode", DbType.String, this.GetDbValue(entity.CompanyPostalCode));
            this.Database.AddInParameter(command, "CompanyState", DbType.String, this.GetDbValue(entity.CompanyState));
            this.Database.AddInParameter(command, "CompanyLocation", DbType.String, this.GetDbValue(entity.CompanyLocation));
            this.Database.AddInParameter(command, "CompanyCity", DbType.String, this.GetDbValue(entity.CompanyCity));
            this.Database.AddInParameter(command, "CompanyCountry", DbType.String, this.GetDbValue(entity.CompanyCountry));
            this.Database.AddInParameter(command, "CompanyEmail", DbType.String, this.GetDbValue(entity.CompanyEmail));
            this.Database.AddInParameter(command, "TermsOfUse", DbType.String, this.GetDbValue(entity.TermsOfUse));
            this.Database.AddInParameter(command, "CertificateProfile", DbType.String, this.GetDbValue(entity.CertificateProfile));
            this.Database.AddInParameter(command, "Generation", DbType.String, this.GetDbValue(entity.Generation));
            this.Database.AddInParameter(command, "DomainComponent", DbType.String, this.GetDbValue(entity.DomainComponent));
            this.Database.AddInParameter(command, "DistinguishedNameQualifier", DbType.String, this.GetDbValue(entity.DistinguishedNameQualifier));
            this.Database.AddInParameter(command, "UID", DbType.String, this.GetDbValue(entity.UID));
            this.Database.AddInParameter(command, "ValidFrom", DbType.DateTime2, this.GetDbValue(entity.ValidFrom));
            this.Database.AddInParameter(command, "ValidTo", DbType.DateTime2, this.GetDbValue(entity.ValidTo));
            this.Database.AddInParameter(command, "RegisterUser", DbType.Boolean, this.GetDbValue(entity.RegisterUser));
            this.Database.AddInParameter(command, "RegisterCompany", DbType.Boolean, this.GetDbValue(entity.RegisterCompany));
            this.Database.AddInParameter(command, "AuthenticateUser", DbType.Boolean, this.GetDbValue(entity.AuthenticateUser));
            this.Database.AddInParameter(command, "SignDocuments", DbType.Boolean, this.GetDbValue(entity.SignDocuments));
            this.Database.AddInParameter(command, "SignDocumentsWithRepresentation", DbType.Boolean, this.GetDbValue(entity.SignDocumentsWithRepresentation));
            this.Database.AddInParameter(command, "DataEncryption", DbType.Boolean, this.GetDbValue(entity.DataEncryption));
            this.Database.AddInParameter(command, "IsRecognized", DbType.Boolean, this.GetDbValue(entity.IsRecognized));
            this.Database.AddInParameter(command, "Validity", DbType.Int32, this.GetDbValue(entity.Validity));
            this.Database.AddInParameter(command, "CertificateSerialNumber", DbType.String, this.GetDbValue(entity.CertificateSerialNumber));
            this.Database.AddInParameter(command, "KeyUsage", DbType.String, this.GetDbValue(entity.KeyUsage));
            this.Database.AddInParameter(command, "OCSPLocation", DbType.String, this.GetDbValue(entity.OCSPLocation));
            this.Database.AddInParameter(command, "PELDAVELAddress", DbType.String, this.GetDbValue(entity.PELDAVELAddress));
            this.Database.AddInParameter(command, "ThumbPrint", DbType.String, this.GetDbValue(entity.ThumbPrint));
            this.Database.AddInParameter(command, "CertificateQualificationType", DbType.Int32, this.GetDbValue(entity.CertificateQualificationType));
            this.Database.AddInParameter(command, "BinaryData", DbType.Binary, this.GetDbValue(entity.BinaryData));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Adds the input parameters for the insert statement or sproc to the database command.
        /// </summary>
        /// <param name="command">The Database Command instance to add parameters to</param>
        /// <param name="entity">The entity instance to use as a source for parameter values</param>
        protected override void AddInsertParameters(DbCommand command, BusinessCertificateReceiver entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Adds the input parameters for the update statement or sproc to the database command.
        /// </summary>
        /// <param name="command">The Database Command instance to add parameters to</param>
        /// <param name="entity">The entity instance to use as a source for parameter values</param>
        protected override void AddUpdateParameters(DbCommand command, BusinessCertificateReceiver entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Adds the input parameters for the delete statement or sproc to the database command.
        /// </summary>
        /// <param name="command">The Database Command instance to add parameters to</param>
        /// <param name="entity">The entity instance to use as a source for parameter values</param>
        protected override void AddDeleteParameters(DbCommand command, BusinessCertificateReceiver entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        /// <summary>
        /// Does any processing on the entity's data before insert/update happens in the repository.
        /// Use this to save additional data or correct the data in the entity before commit to database.
        /// </summary>
        protected override void OnBeforeInsert(BusinessCertificateReceiver entity)
        {
        }

        /// <summary>
        /// Does any processing on the entity's data before insert/update happens in the repository.
        /// Use this to save additional data or correct the data in the entity before commit to database.
        /// </summary>
        protected override void OnBeforeUpdate(BusinessCertificateReceiver entity)
        {
        }

        /// <summary>
        /// Inserts the Child objects for the entity
        /// </summary>
        /// <param name="entity">The entity to insert</param>
        protected override void InsertChildren(BusinessCertificateReceiver entity)
        {
        }

        /// <summary>
        /// Only updates the FK reference items
        /// </summary>
        /// <param name="entity"></param>
        public override void UpdateChildrenReference(BusinessCertificateReceiver entity)
        {
            // First, update any SubEntity Fields which are not collections & just direct references
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// Updates the Child objects for the entity
        /// </summary>
        /// <param name="entity">The entity to update</param>
        protected override void UpdateChildren(BusinessCertificateReceiver entity)
        {

        }

        /// <summary>
        /// Deletes the Child objects for the entity
        /// </summary>
        /// <param name="entity">The entity to delete</param>
        protected override void DeleteChildren(BusinessCertificateReceiver entity)
        {

        }

        /// <summary>
        /// Creates a new instance of Insert Table for this entity type. This instance is used to perform a Bulk insert for entities of this type.
        /// </summary>
        /// <returns></returns>
        protected override InsertTable<BusinessCertificateReceiver> CreateInsertTable()
        {
            return new BusinessCertificateReceiverInsertTable();
        }

        /// <summary>
        /// Creates a new instance of Update Table for this entity type. This instance is used to perform a Bulk update for entities of this type.
        /// </summary>
        /// <returns></returns>
        protected override UpdateTable<BusinessCertificateReceiver> CreateUpdateTable()
        {
            return new BusinessCertificateReceiverUpdateTable();
        }

        /// <summary>
        /// returns CUD stored procedure name. Must be equal to "BusinessCertificateReceiverBulkCUD"
        /// </summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[BusinessCertificateReceiverBulkCUD]";
        }

        /// <summary>
        ///  Returns a Single <see cref="BusinessCertificateReceiver"/> instance that matches the given arguments. 
        /// </summary>
        public override BusinessCertificateReceiver GetById(long Id)
        {
            return this.GetById(Id, null, false); // calls GetByIdWithoutAuditFields if null
        }

        /// <summary>
        /// Returns a Single <see cref="BusinessCertificateReceiver"/> instance that matches the given arguments. 
        /// </summary>
        public override BusinessCertificateReceiver GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false); // calls GetByIdWithoutAuditFields if null
        }

        /// <summary>
        /// Returns a Single <see cref="BusinessCertificateReceiver"/> instance that matches the given arguments. 
        /// </summary>
        public override BusinessCertificateReceiver GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            BusinessCertificateReceiver instance;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                instance = GetCustom(parameters, "[dbo].[BusinessCertificateReceiverGetById]", ignoreCaches, true);
            }
            else
            {
                instance = GetCustom(parameters, "[dbo].[BusinessCertificateReceiverGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return instance;
        }

        /// <summary>
        /// Returns all BusinessCertificateReceivers
        /// </summary>
        public virtual EntityList<BusinessCertificateReceiver> GetAll()
        {
            return this.GetAll(null, false);
        }

        /// <summary>
        /// Returns all BusinessCertificateReceivers
        /// </summary>
        public virtual EntityList<BusinessCertificateReceiver> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Returns all BusinessCertificateReceivers
        /// </summary>
        public virtual EntityList<BusinessCertificateReceiver> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BusinessCertificateReceiver> entities;

            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                entities = this.GetCustomList("[dbo].[BusinessCertificateReceiverGetAll]", ignoreCaches, true);
            }
            else
            {
                entities = this.GetCustomList("[dbo].[BusinessCertificateReceiverGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>Returns all BusinessCertificateReceivers in the specified BusinessCertificateReceiverIds and between the given range of StartIdx and EndIdx.
        /// 
        /// </summary>
        public virtual EntityList<BusinessCertificateReceiver> BulkLoad(EntityIdListDataRecord BusinessCertificateReceiverIds,long? StartIdx,long? EndIdx)
        {
            return this.BulkLoad(BusinessCertificateReceiverIds,StartIdx,EndIdx, null, false);
        }

        /// <summary>Returns all BusinessCertificateReceivers in the specified BusinessCertificateReceiverIds and between the given range of StartIdx and EndIdx.
        /// 
        /// </summary>
        public virtual EntityList<BusinessCertificateReceiver> BulkLoad(EntityIdListDataRecord BusinessCertificateReceiverIds,long? StartIdx,long? EndIdx, bool? GetAuditFields)
        {
            return this.BulkLoad(BusinessCertificateReceiverIds,StartIdx,EndIdx, GetAuditFields, false);
        }

        /// <summary>Returns all BusinessCertificateReceivers in the specified BusinessCertificateReceiverIds and between the given range of StartIdx and EndIdx.
        /// 
        /// </summary>
        public virtual EntityList<BusinessCertificateReceiver> BulkLoad(EntityIdListDataRecord BusinessCertificateReceiverIds,long? StartIdx,long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BusinessCertificateReceiver> entities;


            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("BusinessCertificateReceiverIds", DbType.Object, this.GetDbValue(BusinessCertificateReceiverIds));
            if (BusinessCertificateReceiverIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                entities = this.GetCustomList(parameters, "[dbo].[BusinessCertificateReceiverBulkLoad]", ignoreCaches, true);
            }
            else
            {
                entities = this.GetCustomList(parameters, "[dbo].[BusinessCertificateReceiverBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }
    }
}
