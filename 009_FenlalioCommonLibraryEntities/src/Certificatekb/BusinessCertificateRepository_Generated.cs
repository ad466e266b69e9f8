using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;


namespace Fenlalio.CommonLibrary.Entities.Certificatekb
{
	/// <summary>
	/// BusinessCertificate entity repository - this class encapsulates all data access and querying for the entity type.
    /// <br />
    /// <br />
    /// This file and any part of it may be re-generated at any time through the Mda Studio tool!
    /// Please do not rename this file and its containing class as this might cause your code to not function properly.
	/// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class BusinessCertificateRepositoryGenerated : EntityRepository<BusinessCertificate>
    {

		#region Generated procedure name constants

		/// <summary>
		/// Generated name of the Insert stored procedure for the entity.
		/// </summary>
        public const string PROC_INSERT = "dbo.BusinessCertificateInsert";
        
        /// <summary>
		/// Generated name of the Update stored procedure for the entity.
		/// </summary>
        public const string PROC_UPDATE = "dbo.BusinessCertificateUpdate";
        
        /// <summary>
		/// Generated name of the Delete stored procedure for the entity.
		/// </summary>
        public const string PROC_DELETE = "dbo.BusinessCertificateDelete";
    	
        #endregion

        /// <summary>
        /// Creates the repository for the given database.
        /// </summary>
        public BusinessCertificateRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }


        #region Value and Behavior properties

		protected override string InsertProc { get { return PROC_INSERT; } }

		protected override string UpdateProc { get { return PROC_UPDATE; } }
		
		protected override string DeleteProc { get { return PROC_DELETE; } }
				
		#region Delete cascade related methods

		/// <summary>
		/// Returns a List containing the names of the object that have to be affected by the Cascade Deletion of this object.
		/// </summary>
		/// <returns>List containing the names of the object that have to be affected by the Deletion of this object</returns>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> objectsThatHaveToBeDeleted = new List<string>();

            return objectsThatHaveToBeDeleted;
		}
        
		#endregion
        
        #region Helper methods

        /// <summary>
        /// Helper method for adding entity attributes as in parameters to a command.
        /// </summary>
        /// <param name="command">DbCommand object that is currently being created.</param>
        /// <param name="entity">Entity object containing the actual parameter value to be added to the command.</param>
        /// <param name="mode">This parameter takes values of 1 in case where the method is called by AddInsertParameters and values of 2 in case where the method is called by AddUpdateParameters</param>
        private void AddCommonParameters(DbCommand command, BusinessCertificate entity, int mode)
        {
			if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
             }
            Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
            Database.AddInParameter(command, "Subject", DbType.String, GetDbValue(entity.Subject));
            Database.AddInParameter(command, "Issuer", DbType.String, GetDbValue(entity.Issuer));
            Database.AddInParameter(command, "IssuersXML", DbType.String, GetDbValue(entity.IssuersXML));
            Database.AddInParameter(command, "FullName", DbType.String, GetDbValue(entity.FullName));
            Database.AddInParameter(command, "GivenName", DbType.String, GetDbValue(entity.GivenName));
            Database.AddInParameter(command, "SurName", DbType.String, GetDbValue(entity.SurName));
            Database.AddInParameter(command, "Initials", DbType.String, GetDbValue(entity.Initials));
            Database.AddInParameter(command, "CompanyName", DbType.String, GetDbValue(entity.CompanyName));
            Database.AddInParameter(command, "Department", DbType.String, GetDbValue(entity.Department));
            Database.AddInParameter(command, "UserId", DbType.String, GetDbValue(entity.UserId));
            Database.AddInParameter(command, "UserFiscalId", DbType.String, GetDbValue(entity.UserFiscalId));
            Database.AddInParameter(command, "CompanyFiscalId", DbType.String, GetDbValue(entity.CompanyFiscalId));
            Database.AddInParameter(command, "RepresentativeName", DbType.String, GetDbValue(entity.RepresentativeName));
            Database.AddInParameter(command, "RepresentativeId", DbType.String, GetDbValue(entity.RepresentativeId));
            Database.AddInParameter(command, "RepresentativeEmail", DbType.String, GetDbValue(entity.RepresentativeEmail));
            Database.AddInParameter(command, "Entitlement", DbType.String, GetDbValue(entity.Entitlement));
            Database.AddInParameter(command, "Title", DbType.String, GetDbValue(entity.Title));
            Database.AddInParameter(command, "SerialNumber", DbType.String, GetDbValue(entity.SerialNumber));
            Database.AddInParameter(command, "UserAddress", DbType.String, GetDbValue(entity.UserAddress));
            Database.AddInParameter(command, "UserPostalCode", DbType.String, GetDbValue(entity.UserPostalCode));
            Database.AddInParameter(command, "UserState", DbType.String, GetDbValue(entity.UserState));
            Database.AddInParameter(command, "UserLocation", DbType.String, GetDbValue(entity.UserLocation));
            Database.AddInParameter(command, "UserCity", DbType.String, GetDbValue(entity.UserCity));
            Database.AddInParameter(command, "UserCountry", DbType.String, GetDbValue(entity.UserCountry));
            Database.AddInParameter(command, "UserEmail", DbType.String, GetDbValue(entity.UserEmail));
            Database.AddInParameter(command, "CompanyAddress", DbType.String, GetDbValue(entity.CompanyAddress));
            Database.AddInParameter(command, "CompanyPostalCode", DbType.String, GetDbValue(entity.CompanyPostalCode));
            Database.AddInParameter(command, "CompanyState", DbType.String, GetDbValue(entity.CompanyState));
            Database.AddInParameter(command, "CompanyLocation", DbType.String, GetDbValue(entity.CompanyLocation));
            Database.AddInParameter(command, "CompanyCity", DbType.String, GetDbValue(entity.CompanyCity));
            Database.AddInParameter(command, "CompanyCountry", DbType.String, GetDbValue(entity.CompanyCountry));
            Database.AddInParameter(command, "CompanyEmail", DbType.String, GetDbValue(entity.CompanyEmail));
            Database.AddInParameter(command, "TermsOfUse", DbType.String, GetDbValue(entity.TermsOfUse));
            Database.AddInParameter(command, "CertificateProfile", DbType.String, GetDbValue(entity.CertificateProfile));
            Database.AddInParameter(command, "Generation", DbType.String, GetDbValue(entity.Generation));
            Database.AddInParameter(command, "DomainComponent", DbType.String, GetDbValue(entity.DomainComponent));
            Database.AddInParameter(command, "DistinguishedNameQualifier", DbType.String, GetDbValue(entity.DistinguishedNameQualifier));
            Database.AddInParameter(command, "UID", DbType.String, GetDbValue(entity.UID));
            Database.AddInParameter(command, "ValidFrom", DbType.DateTime2, GetDbValue(entity.ValidFrom));
            Database.AddInParameter(command, "ValidTo", DbType.DateTime2, GetDbValue(entity.ValidTo));
            Database.AddInParameter(command, "RegisterUser", DbType.Boolean, GetDbValue(entity.RegisterUser));
            Database.AddInParameter(command, "RegisterCompany", DbType.Boolean, GetDbValue(entity.RegisterCompany));
            Database.AddInParameter(command, "AuthenticateUser", DbType.Boolean, GetDbValue(entity.AuthenticateUser));
            Database.AddInParameter(command, "SignDocuments", DbType.Boolean, GetDbValue(entity.SignDocuments));
            Database.AddInParameter(command, "SignDocumentsWithRepresentation", DbType.Boolean, GetDbValue(entity.SignDocumentsWithRepresentation));
            Database.AddInParameter(command, "DataEncryption", DbType.Boolean, GetDbValue(entity.DataEncryption));
            Database.AddInParameter(command, "IsRecognized", DbType.Boolean, GetDbValue(entity.IsRecognized));
            Database.AddInParameter(command, "RequiresPassword", DbType.Boolean, GetDbValue(entity.RequiresPassword));
            Database.AddInParameter(command, "Validity", DbType.Int32, GetDbValue(entity.Validity));
            Database.AddInParameter(command, "CertificateSerialNumber", DbType.String, GetDbValue(entity.CertificateSerialNumber));
            Database.AddInParameter(command, "KeyUsage", DbType.String, GetDbValue(entity.KeyUsage));
            Database.AddInParameter(command, "OCSPLocation", DbType.String, GetDbValue(entity.OCSPLocation));
            Database.AddInParameter(command, "PELDAVELAddress", DbType.String, GetDbValue(entity.PELDAVELAddress));
            Database.AddInParameter(command, "ThumbPrint", DbType.String, GetDbValue(entity.ThumbPrint));
            Database.AddInParameter(command, "CertificateQualificationType", DbType.Int32, GetDbValue(entity.CertificateQualificationType));
            Database.AddInParameter(command, "BinaryData", DbType.Binary, GetDbValue(entity.BinaryData));
            Database.AddInParameter(command, "LoginWithCertificateWithoutProperValidation", DbType.Boolean, GetDbValue(entity.LoginWithCertificateWithoutProperValidation));
            Database.AddInParameter(command, "NoCRLorOCSP", DbType.Boolean, GetDbValue(entity.NoCRLorOCSP));
            Database.AddInParameter(command, "SignatureBusinessCertificate", DbType.Int64, GetDbValue(entity.SignatureBusinessCertificateId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }		

		/// <summary>
        /// Method populates parameters for the insert stored procedure.
        /// </summary>
        /// <param name="command">DbCommand object that is currently being created.</param>
        /// <param name="entity">Entity object containing the actual parameter values to be stored.</param>
        protected override void AddInsertParameters(DbCommand command, BusinessCertificate entity)
        {
            AddCommonParameters(command, entity, 1);
        }
		
		/// <summary>
        /// Method populates parameters for the update stored procedure.
        /// </summary>
        /// <param name="command">DbCommand object that is currently being created.</param>
        /// <param name="entity">Entity object containing the actual parameter values to be stored.</param>
        protected override void AddUpdateParameters(DbCommand command, BusinessCertificate entity)
        {
            AddCommonParameters(command, entity, 2);
        }

		/// <summary>
        /// Method populates parameters for the delete stored procedure.
        /// </summary>
        /// <param name="command">DbCommand object that is currently being created.</param>
        /// <param name="entity">Entity object containing the actual parameter values to be deleted.</param>
        protected override void AddDeleteParameters(DbCommand command, BusinessCertificate entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }		

		protected override void OnBeforeInsert(BusinessCertificate entity)
		{
		}

        protected override void OnBeforeUpdate(BusinessCertificate entity)
		{
		}
		
		protected override void InsertChildren(BusinessCertificate entity)
		{
		}

        public override void UpdateChildrenReference(BusinessCertificate entity)
		{
			base.UpdateChildrenReference(entity);
		}

        protected override void UpdateChildren(BusinessCertificate entity)
		{
		}

        protected override void DeleteChildren(BusinessCertificate entity)
		{
		}
		
		protected override Fenlalio.CommonLibrary.Entities.InsertTable<BusinessCertificate> CreateInsertTable()
		{
			return new BusinessCertificateInsertTable();
		}
		
		protected override Fenlalio.CommonLibrary.Entities.UpdateTable<BusinessCertificate> CreateUpdateTable()
		{
			return new BusinessCertificateUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[BusinessCertificateBulkCUD]";
		}
		
        #endregion
        #endregion
		
        #region Populator methods
		
		#region Fetch methods
        
		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual EntityList<BusinessCertificate> BusinessCertificateGetByUserCode(string UserCode, long? StartIdx, long? EndIdx)
		{
			return BusinessCertificateGetByUserCode(UserCode, StartIdx, EndIdx, null, false);
		}

		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual EntityList<BusinessCertificate> BusinessCertificateGetByUserCode(string UserCode, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BusinessCertificateGetByUserCode(UserCode, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual EntityList<BusinessCertificate> BusinessCertificateGetByUserCode(string UserCode, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BusinessCertificate> entityList;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
            
            if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				entityList = GetCustomList(parameters, "[dbo].[BusinessCertificateBusinessCertificateGetByUserCode]", ignoreCaches, true, null); 	
			}
			else
			{
				entityList = GetCustomList(parameters, "[dbo].[BusinessCertificateBusinessCertificateGetByUserCodeWithoutAuditFields]", ignoreCaches, false, null); 	
			}
			return entityList;
		}
		
		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual EntityList<BusinessCertificate> GetByThumbprint(string Thumbprint)
		{
			return GetByThumbprint(Thumbprint, null, false);
		}

		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual EntityList<BusinessCertificate> GetByThumbprint(string Thumbprint, bool? GetAuditFields)
		{
			return GetByThumbprint(Thumbprint, GetAuditFields, false);
		}

		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual EntityList<BusinessCertificate> GetByThumbprint(string Thumbprint, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<BusinessCertificate> entityList;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Thumbprint", DbType.String, GetDbValue(Thumbprint));
            
            if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				entityList = GetCustomList(parameters, "[dbo].[BusinessCertificateGetByThumbprint]", ignoreCaches, true, null); 	
			}
			else
			{
				entityList = GetCustomList(parameters, "[dbo].[BusinessCertificateGetByThumbprintWithoutAuditFields]", ignoreCaches, false, null); 	
			}
			return entityList;
		}
		
		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual BusinessCertificate BusinessCertificateGetByThumbprintUserAccess(string Thumbprint)
		{
			return BusinessCertificateGetByThumbprintUserAccess(Thumbprint, null, false);
		}

		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual BusinessCertificate BusinessCertificateGetByThumbprintUserAccess(string Thumbprint, bool? GetAuditFields)
		{
			return BusinessCertificateGetByThumbprintUserAccess(Thumbprint, GetAuditFields, false);
		}

		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>    
		public virtual BusinessCertificate BusinessCertificateGetByThumbprintUserAccess(string Thumbprint, bool? GetAuditFields, bool ignoreCaches)
		{
			BusinessCertificate entity;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Thumbprint", DbType.String, GetDbValue(Thumbprint));
            
            if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				entity = GetCustom(parameters, "[dbo].[BusinessCertificateBusinessCertificateGetByThumbprintUserAccess]", ignoreCaches, true); 	
			}
			else
			{
				entity = GetCustom(parameters, "[dbo].[BusinessCertificateBusinessCertificateGetByThumbprintUserAccessWithoutAuditFields]", ignoreCaches, false); 	
			}
			return entity;
		}

		/// <summary>
		/// Fetches and populates the entity from the repository based on its identity.<br />
		/// Returns an populated entity - if none are found, an empty (new) entity is returned.
		/// </summary>
		public override BusinessCertificate GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		/// <summary>
		/// Fetches and populates the entity from the repository based on its identity.<br />
		/// Returns an populated entity - if none are found, an empty (new) entity is returned.
		/// </summary>
		public override BusinessCertificate GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Fetches and populates the entity from the repository based on its identity.<br />
		/// Returns an populated entity - if none are found, an empty (new) entity is returned.
		/// </summary>
		public override BusinessCertificate GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			BusinessCertificate entity;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
			if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				entity = GetCustom(parameters, "[dbo].[BusinessCertificateGetById]", ignoreCaches, true); 	
			}
			else
			{
				entity = GetCustom(parameters, "[dbo].[BusinessCertificateGetByIdWithoutAuditFields]", ignoreCaches, false); 	
			}
			return entity;
		}

        /// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>
		public virtual BusinessCertificate BySignatureBusinessCertificate(long SignatureId) 
		{
			return BySignatureBusinessCertificate(SignatureId, null, false);
		}
        
		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>
		public virtual BusinessCertificate BySignatureBusinessCertificate(long SignatureId, bool? GetAuditFields) 
		{
			return BySignatureBusinessCertificate(SignatureId, GetAuditFields, false);
		}
        
		/// <summary>
        /// Fetches and populates the entity from the repository based on its identity.<br />
        /// Returns an populated entity - if none are found, an empty (new) entity is returned.
        /// </summary>
		public virtual BusinessCertificate BySignatureBusinessCertificate(long SignatureId, bool? GetAuditFields, bool ignoreCaches) 
		{
			BusinessCertificate entity;

			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("SignatureId", DbType.Int64, GetDbValue(SignatureId));
            
            if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				entity = GetCustom(parameters, "[dbo].[BusinessCertificateBySignatureBusinessCertificate]", ignoreCaches, true); 	
			}
			else
			{
				entity = GetCustom(parameters, "[dbo].[BusinessCertificateBySignatureBusinessCertificateWithoutAuditFields]", ignoreCaches, false); 	
			}
			return entity;
		}
		
	    /// <summary>
		/// Fetches and populates the entity from the repository
		/// Returns a cursor of list of entities.
		/// </summary>
		public virtual EntityList<BusinessCertificate> GetAll()
		{
			return GetAll(null, false);
		}

        /// <summary>
		/// Fetches and populates the entity from the repository
		/// Returns a cursor of list of entities.
		/// </summary>
		public virtual EntityList<BusinessCertificate> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

        /// <summary>
		/// Fetches and populates the entity from the repository
		/// Returns a cursor of list of entities.
		/// </summary>
		public virtual EntityList<BusinessCertificate> GetAll(bool? GetAuditFields, bool ignoreCaches) 
		{
			EntityList<BusinessCertificate> entity;
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                entity =  GetCustomList("[dbo].[BusinessCertificateGetAll]", ignoreCaches, true); 
            }
            else
            {
                entity = GetCustomList("[dbo].[BusinessCertificateGetAllWithoutAuditFields]", ignoreCaches, false); 
            }
			return entity;
		}
		
        #endregion
        #region Get By Query
		
        /// <summary>
        /// Loads the data based on an IdList and all its child data based on the BulkLoader generators.
        /// </summary>
		public virtual EntityList<BusinessCertificate> BulkLoad(EntityIdListDataRecord BusinessCertificateIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(BusinessCertificateIds, StartIdx, EndIdx, null, false);
		}
		
        /// <summary>
        /// Loads the data based on an IdList and all its child data based on the BulkLoader generators.
        /// </summary>
		public virtual EntityList<BusinessCertificate> BulkLoad(EntityIdListDataRecord BusinessCertificateIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(BusinessCertificateIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
        /// <summary>
        /// Loads the data based on an IdList and all its child data based on the BulkLoader generators.
        /// </summary>
		public virtual EntityList<BusinessCertificate> BulkLoad(EntityIdListDataRecord BusinessCertificateIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches) 
		{
			EntityList<BusinessCertificate> entityList;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("BusinessCertificateIds", DbType.Object, GetDbValue(BusinessCertificateIds)); 
			if (BusinessCertificateIds == null) { parameters.Last().Value = null; }
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));
			if(GetAuditFields != null && GetAuditFields.Value == true)
			{
				entityList = GetCustomList(parameters, "[dbo].[BusinessCertificateBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				entityList = GetCustomList(parameters, "[dbo].[BusinessCertificateBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return entityList;
		}
		#endregion 
        #endregion
	}
	
	
	/// <summary>
    /// Defines an entity repository for the BusinessCertificate entity - please use this class (not the generated one) when adding new methods.
    /// </summary>
	public class BusinessCertificateRepository : BusinessCertificateRepositoryGenerated
	{
        public BusinessCertificateRepository(string databaseName) : base(databaseName)
        {
        }
	}
}
