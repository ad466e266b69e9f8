using System;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common {
    /// <summary>
    /// Generic business entity repository for entity class ErrorsImport
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ErrorsImportRepositoryGenerated: EntityRepository<ErrorsImport>
	{
		/// <summary>
		/// Name of StoredProcedure Insert
		/// </summary>
		public const string PROC_INSERT = "dbo.ErrorsImportInsert";
		
		/// <summary>
		/// Name of StoredProcedure Update
		/// </summary>
		public const string PROC_UPDATE = "dbo.ErrorsImportUpdate";
		
		/// <summary>
		/// Name of StoredProcedure Delete
		/// </summary>
		public const string PROC_DELETE = "dbo.ErrorsImportDelete";
		
		/// <summary>
        /// Default Constructor for ErrorsImport
        /// </summary>
        public ErrorsImportRepositoryGenerated(string databaseName): base(databaseName) {
        }

		/// <summary>
		/// Get instance of Insert StoreProcedure
		/// </summary>
		protected override string InsertProc {
			get { return PROC_INSERT; }
		}
		
		/// <summary>
		/// Get instance of Update StoreProcedure
		/// </summary>
		protected override string UpdateProc {
			get { return PROC_UPDATE; }
		}
		
		/// <summary>
		/// Get instance of the Delete StoreProcedure
		/// </summary>
		protected override string DeleteProc {
			get { return PROC_DELETE; }
		}

        #region SetSprocParameters
		
		/// <summary>
        /// Add Common parameters (between insert and update) to command
        /// </summary>
        private void AddCommonParameters(System.Data.Common.DbCommand command, ErrorsImport entity, int mode) {
		}
		
        /// <summary>
        /// Add Insert parameters to command
        /// </summary>
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, ErrorsImport entity){
            AddCommonParameters(command, entity, 1);
		}

        /// <summary>
        /// Add Update Parameters to command
        /// </summary>
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, ErrorsImport entity){
            AddCommonParameters(command, entity, 2);
		}
		#endregion

        #region GetFunctions
        
        /// <summary>
        /// Gets the specified instance of ErrorsImport, given its Id
        /// </summary>
        public override ErrorsImport GetById(Int64 Id){
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets the specified instance of ErrorsImport, given its Id
        /// </summary>
        public override ErrorsImport GetById(Int64 Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        
        /// <summary>
        /// Gets the specified instance of ErrorsImport, given its Id
        /// </summary>
        public override ErrorsImport GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches) {
	        ErrorsImport entity;
	        Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                entity = GetCustom(parameters, "[dbo].[ErrorsImportGetById]", ignoreCaches, true);
            else
                entity = GetCustom(parameters, "[dbo].[ErrorsImportGetByIdWithoutAuditFields]", ignoreCaches, false);

			return entity;
        }
        #endregion
        
        #region SelectAll

        /// <summary>
        /// Retrieves a list of all instance of ErrorsImport
        /// </summary>
        /// <returns>A Typed list of ErrorsImport items</returns>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<ErrorsImport> GetAll() {
            return GetAll(null, false);
        }

        /// <summary>
        /// Retrieves a list of all instance of ErrorsImport
        /// </summary>
        /// <returns>A Typed list of ErrorsImport items</returns>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<ErrorsImport> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Retrieves a list of all instance of ErrorsImport
        /// </summary>
        /// <returns>A Typed list of ErrorsImport items</returns>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<ErrorsImport> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {

            Fenlalio.CommonLibrary.Entities.EntityList<ErrorsImport> list;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
                list = GetCustomList("[dbo].[ErrorsImportGetAll]", ignoreCaches, true);
            else
                list = GetCustomList("[dbo].[ErrorsImportGetAllWithoutAuditFields]", ignoreCaches, false);
            return list;
        }

        #endregion
	}
}
