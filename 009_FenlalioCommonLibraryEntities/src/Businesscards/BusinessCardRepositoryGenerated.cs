using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Linq;

using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Caching;
using Fenlalio.CommonLibrary.Entities.Businesscards;


namespace Fenlalio.CommonLibrary.Entities.Businesscards {
	/// <summary>
	/// This object represents the properties and methods of a BusinessCard.
	/// </summary> 
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class BusinessCardRepositoryGenerated : EntityRepository < BusinessCard >
    {
        // Insert stored procedure name.
        public const string PROC_INSERT = "dbo.BusinessCardInsert";
        // Update stored procedure name.
        public const string PROC_UPDATE = "dbo.BusinessCardUpdate";
        // Delete Stored Procedure name.
        public const string PROC_DELETE = "dbo.BusinessCardDelete";

        public BusinessCardRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}
		
		#region Overrides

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

		#endregion

		#region Contained object references
		
		/// <summary>
		/// Gets the object types whose ids are used by the getAll method to load
		/// object graphs with full referential integrity
		/// </summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me()
		{
			List < string > result = new List < string > ();
			return result;
		}
		#endregion
		
		#region Parameter maps
		
		/// <summary>
		/// Parameter mapping method that maps database parameters to properties and state based on whether this is an Insert or Update operation.
		/// No need to call this method, it is called internally from Insert / Update methods.
		/// </summary>
		/// <param name='command'>The database command object whose parameters need to be added.</param>
		/// <param name='entity'>The domain object whose properties need to be mapped to the database parameters.</param>
        /// <param name='mode'>2 = parameters for update, 1 = parameters for insert</param>
        private void AddCommonParameters(DbCommand command, BusinessCard entity, int mode)
        {
            if (mode == 2) //update only
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "CompanyName", DbType.String, GetDbValue(entity.CompanyName));
            Database.AddInParameter(command, "LogoHash", DbType.String, GetDbValue(entity.LogoHash));
            Database.AddInParameter(command, "LogoImage", DbType.String, GetDbValue(entity.LogoImage));
            Database.AddInParameter(command, "OriginalLogoHash", DbType.String, GetDbValue(entity.OriginalLogoHash));
            Database.AddInParameter(command, "OriginalLogoName", DbType.String, GetDbValue(entity.OriginalLogoName));
            Database.AddInParameter(command, "WebAddress", DbType.String, GetDbValue(entity.WebAddress));
            Database.AddInParameter(command, "VAT", DbType.String, GetDbValue(entity.VAT));
            Database.AddInParameter(command, "Category", DbType.String, GetDbValue(entity.Category));
            Database.AddInParameter(command, "CategoryVersion", DbType.String, GetDbValue(entity.CategoryVersion));
			Database.AddInParameter(command, "CategoryNorm", DbType.String, GetDbValue(entity.CategoryNorm));
			Database.AddInParameter(command, "Country", DbType.String, GetDbValue(entity.Country));
			Database.AddInParameter(command, "CountryDivision", DbType.String, GetDbValue(entity.CountryDivision));
            Database.AddInParameter(command, "Recommendations", DbType.Int32, GetDbValue(entity.Recommendations));
            Database.AddInParameter(command, "CompanyRating", DbType.Double, GetDbValue(entity.CompanyRating));
            Database.AddInParameter(command, "FenlalioTrust", DbType.Boolean, GetDbValue(entity.FenlalioTrust));
            Database.AddInParameter(command, "FenlalioTrustDocumentId", DbType.Int64, GetDbValue(entity.FenlalioTrustDocumentId));
            Database.AddInParameter(command, "Favourite", DbType.String, GetDbValue(entity.Favourite));
            Database.AddInParameter(command, "Habitual", DbType.Boolean, GetDbValue(entity.Habitual));
            Database.AddInParameter(command, "Service", DbType.Int32, GetDbValue(entity.Service));
            Database.AddInParameter(command, "FiscalYearRevenue", DbType.Decimal, GetDbValue(entity.FiscalYearRevenue));
            Database.AddInParameter(command, "FinancialCurrencyCode", DbType.String, GetDbValue(entity.FinancialCurrencyCode));
            Database.AddInParameter(command, "Inability", DbType.Boolean, GetDbValue(entity.Inability));
            Database.AddInParameter(command, "InabilityId", DbType.Int64, GetDbValue(entity.InabilityId));
			Database.AddInParameter(command, "PhoneNumber", DbType.String, GetDbValue(entity.PhoneNumber));
            Database.AddInParameter(command, "FaxNumber", DbType.String, GetDbValue(entity.FaxNumber));
            Database.AddInParameter(command, "EmailAddress", DbType.String, GetDbValue(entity.EmailAddress));
			Database.AddInParameter(command, "IsActive", DbType.Boolean, GetDbValue(entity.IsActive));
			Database.AddInParameter(command, "DUNS", DbType.String, GetDbValue(entity.DUNS));
            Database.AddInParameter(command, "ShouldDisplayInability", DbType.Boolean, GetDbValue(entity.ShouldDisplayInability));
            Database.AddInParameter(command, "IsSupplier", DbType.Boolean, GetDbValue(entity.IsSupplier));
            Database.AddInParameter(command, "IsGroup", DbType.Boolean, GetDbValue(entity.IsGroup));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, BusinessCard entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, BusinessCard entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, BusinessCard entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion

        #region Abstract Implementation

        protected override void OnBeforeInsert(BusinessCard entity)
        {
        }

        protected override void OnBeforeUpdate(BusinessCard entity)
        {
        }

        protected override void InsertChildren(BusinessCard entity)
        {
        }

        /// <summary>
		/// Cascade updates to entities referenced by this entity.
		/// </summary>
		/// <param name='entity'>The parent business entity whose child objects are to be updated.</param>
		/// <devdoc>
		/// No updated is needed for objects referenced by this entity as it has no child (referenced) entities.
		/// </devdoc>
        public override void UpdateChildrenReference(BusinessCard entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(BusinessCard entity)
        {
        }

        protected override void DeleteChildren(BusinessCard entity)
        {
        }

        #endregion

        #region Overrides

        protected override InsertTable<BusinessCard> CreateInsertTable()
        {
            return new BusinessCardInsertTable();
        }

        protected override UpdateTable<BusinessCard> CreateUpdateTable()
        {
            return new BusinessCardUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[BusinessCardBulkCUD]";
        }

        #endregion

        #region Base Method Overrides


		/// <summary>
		/// Gets a BusinessCard object from the database using Id
		/// </summary>
		/// <param name='Id'>Id of the object to be retrieved</param>
		public override BusinessCard GetById(long Id)
        {
            return GetById(Id, null, false);
        }

		/// <summary>
		/// Gets a BusinessCard object from the database using the Id
		/// </summary>
		/// <param name='Id'>Id of the object to be retrieved</param>
		/// <param name='GetAuditFields'>Defines whether to retrieve the audit fields or not</param>
		public override BusinessCard GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
		/// Gets a BusinessCard object from the database using the Id
		/// </summary>
		/// <param name='Id'>Id of the object to be retrieved</param>
		/// <param name='GetAuditFields'>Defines whether to retrieve the audit fields or not</param>
		/// <param name='ignoreCaches'>Don't use the session's cache to get this item.</param>
		public override BusinessCard GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            BusinessCard retVal;
            RepositoryParameterCollection paramList = new RepositoryParameterCollection();
            paramList.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                retVal = GetCustom(paramList, "[dbo].[BusinessCardGetById]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustom(paramList, "[dbo].[BusinessCardGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return retVal;
        }

        /// <summary>
		/// Gets ALL BusinessCard objects from the database
		/// </summary>
		public virtual EntityList < BusinessCard > GetAll()
        {
            return GetAll(null, false);
        }

		/// <summary>
		/// Gets ALL BusinessCard objects from the database
		/// </summary>
		/// <param name='GetAuditFields'>Defines whether to retrieve the audit fields or not</param>
		public virtual EntityList < BusinessCard > GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
		/// Gets ALL BusinessCard objects from the database
		/// </summary>
		/// <param name='GetAuditFields'>Defines whether to retrieve the audit fields or not</param>
		/// <param name='ignoreCaches'>Don't use the session's cache to get this item.</param>
		public virtual EntityList < BusinessCard > GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList < BusinessCard > result;
if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList("[dbo].[BusinessCardGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[BusinessCardGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        
        /// <summary>
		/// Bulk load business entities from the database
		/// </summary>
		public virtual EntityList < BusinessCard > BulkLoad(EntityIdListDataRecord BusinessCardIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(BusinessCardIds, StartIdx, EndIdx, null, false);
        }

		/// <summary>
		/// Bulk load business entities from the database
		/// </summary>
		/// <param name='GetAuditFields'>Defines whether to retrieve the audit fields or not</param>
		public virtual EntityList < BusinessCard > BulkLoad(EntityIdListDataRecord BusinessCardIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(BusinessCardIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
		/// Bulk load business entities from the database
		/// </summary>
		/// <param name='GetAuditFields'>Defines whether to retrieve the audit fields or not</param>
		/// <param name='ignoreCaches'>Don't use the session's cache to get this item.</param>
		public virtual EntityList < BusinessCard > BulkLoad(EntityIdListDataRecord BusinessCardIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList < BusinessCard > result;
            RepositoryParameterCollection paramList = new RepositoryParameterCollection();
            paramList.AddInParameter("BusinessCardIds", DbType.Object, GetDbValue(BusinessCardIds));
            if (BusinessCardIds == null)
                paramList.Last().Value = null;
            paramList.AddInParameter("StartIdx", DbType.Int64, GetDbValue((object)StartIdx ?? 1L));
            paramList.AddInParameter("EndIdx", DbType.Int64, GetDbValue((object)EndIdx ?? long.MaxValue));

            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(paramList, "[dbo].[BusinessCardBulkLoad]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(paramList, "[dbo].[BusinessCardBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
#endregion
	} // class
} // namespace
