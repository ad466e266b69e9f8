namespace Fenlalio.CommonLibrary.Entities.Documents {
    using System;
    using System.Transactions;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using System.Data;
    using System.Data.Common;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Repository class for Entity <c>UserEntry</c>
    /// </summary>
    [GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]    public abstract class UserEntryRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<UserEntry>
    {
        public const string PROC_INSERT = "dbo.UserEntryInsert";
        public const string PROC_UPDATE = "dbo.UserEntryUpdate";
        public const string PROC_DELETE = "dbo.UserEntryDelete";

        /// <summary>
        /// Constructor for the class that receives the databaseName that this entity will use for persistence services.
        /// </summary>
        /// <param name="databaseName"> The name of the database to use for the current Entity Repository.</param>
        public UserEntryRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        /// <summary>
        /// Property that defines the procedure responsible for inserts.
        /// </summary>
        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
            
        }

        /// <summary>
        /// Property that defines the procedure responsible for updates.
        /// </summary>
        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
            
        }

        /// <summary>
        /// Property that defines the procedure responsible for deletes.
        /// </summary>
        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
            
        }

        private void AddCommonParameters(System.Data.Common.DbCommand command, UserEntry entity, int mode)
        {
        }

        /// <summary>
        /// Adds insert procedure parameters.
        /// </summary>
        /// <param name="command"> the command that will be used to add the parameters to.</param>
        /// <param name="entity"> the entity that holds the data to be exchanged.</param>
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, UserEntry entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Adds update procedure parameters.
        /// </summary>
        /// <param name="command"> the command that will be used to add the parameters to.</param>
        /// <param name="entity"> the entity that holds the data to be exchanged.</param>
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, UserEntry entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        #region " Get object methods "
        /// <summary>
        /// Return an object by specified Id
        /// </summary>
        public override UserEntry GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Return an object by specified Id
        /// </summary>
        /// <param name="Id">The object identifier</param>
        public override UserEntry GetById(long Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Return an object by specified Id
        /// </summary>
        /// <param name="Id">The object identifier</param>
        public override UserEntry GetById(long Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            UserEntry retEntity; 

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                retEntity = GetCustom(parameters, "[dbo].[UserEntryGetById]", ignoreCaches, true);
            }
            else
            {
                retEntity = GetCustom(parameters, "[dbo].[UserEntryGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return retEntity;
        }
                 
        /// <summary>
        /// Return all objects
        /// </summary>
        public virtual EntityList<UserEntry> GetAll()
        {
            return GetAll(null, false);
        }

		/// <summary>
        /// Return all objects
        /// </summary>
        public virtual EntityList<UserEntry> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

		/// <summary>
        /// Return all objects
        /// </summary>
        public virtual EntityList<UserEntry> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<UserEntry> retList;
            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                retList = GetCustomList("[dbo].[UserEntryGetAll]", ignoreCaches, true);
            }
            else
            {
                retList = GetCustomList("[dbo].[UserEntryGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return retList;
        }
        #endregion

    }

    /// <summary>
    /// Repository class for Entity <c>UserEntry</c>
    /// </summary>
    public class UserEntryRepository : UserEntryRepositoryGenerated
    {
        /// <summary>
        /// Constructor for the class that receives the databaseName that this entity will use for persistence services.
        /// </summary>
        /// <param name="databaseName"> The name of the database to use for the current Entity Repository.</param>
        public UserEntryRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
