namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System;
    using System.Data.SqlClient;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CustomMailMessageRepositoryGenerated : EntityRepository<CustomMailMessage>
    {
        #region Procedures
        
        public const string PROC_INSERT = "dbo.CustomMailMessageInsert";
        public const string PROC_UPDATE = "dbo.CustomMailMessageUpdate";
        public const string PROC_DELETE = "dbo.CustomMailMessageDelete";
        #endregion

        #region methods

        public CustomMailMessageRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

		protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

		protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

		protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }
		
		
		private void AddCommonParameters(DbCommand command, CustomMailMessage entity, int mode)
        {
        }

		#region Insert
        
        protected override void AddInsertParameters(DbCommand command, CustomMailMessage entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        #endregion Insert
        #region Update

        protected override void AddUpdateParameters(DbCommand command, CustomMailMessage entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        #endregion Update
        #region Get Methods

        public override CustomMailMessage GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override CustomMailMessage GetById(long Id, System.Nullable<Boolean> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override CustomMailMessage GetById(Int64 Id, System.Nullable<Boolean> GetAuditFields, bool ignoreCaches)
        {
            CustomMailMessage returnInstance = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, base.GetDbValue(Id));
            if (GetAuditFields != null && (bool)GetAuditFields)
            {
                returnInstance = GetCustom(parameters, "[dbo].[CustomMailMessageGetById]", ignoreCaches, true);
            }
            else
            {
                returnInstance = GetCustom(parameters, "[dbo].[CustomMailMessageGetByIdWithoutAuditFields]", ignoreCaches);
            }

            return returnInstance;
        }
        
		#region GetAll

        
        public virtual EntityList<CustomMailMessage> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual EntityList<CustomMailMessage> GetAll(System.Nullable<Boolean> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<CustomMailMessage> GetAll(System.Nullable<Boolean> GetAuditFields, bool ignoreCaches)
        {

            EntityList<CustomMailMessage> returnInstance = null;
            if (GetAuditFields != null && (bool)GetAuditFields)
            {
                returnInstance = base.GetCustomList("[dbo].[CustomMailMessageGetAll]", ignoreCaches, true);
            }
            else
            {
                returnInstance = base.GetCustomList("[dbo].[CustomMailMessageGetAllWithoutAuditFields]", ignoreCaches);
            }
            return returnInstance;
        }
        
        #endregion GetAll

        #endregion Get Methods
        #endregion
    }  
}
