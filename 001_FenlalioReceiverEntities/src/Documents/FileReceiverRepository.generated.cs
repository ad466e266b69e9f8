#pragma warning disable 0168
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Transactions;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.Receiver.Entities.Documents
{
/// <summary>
/// Repository mapping for the entity <see cref="FileReceiver"/>.
/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
    public abstract class FileReceiverRepositoryGenerated: EntityRepository<FileReceiver> 
    {
        public const string PROC_INSERT = "dbo.FileReceiverInsert";
        public const string PROC_UPDATE = "dbo.FileReceiverUpdate";
        public const string PROC_DELETE = "dbo.FileReceiverDelete";
        
        /// <summary>
        /// Initializes an instance that accesses the database specified by databaseName
        /// </summary>
        public FileReceiverRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }
        
        /// <summary>
        /// Returns the name of the procedure that inserts new entities
        /// </summary>
        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }
        
        /// <summary>
        /// Returns the name of the procedure that updates existing entities
        /// </summary>
        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }
        
        /// <summary>
        /// Returns the name of the procedure that removes the entity
        /// </summary>
        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }
        
        /// <summary>
        /// Adds the parameters that are common to the InsertProc and UpdateProc
        /// </summary>
        private void AddCommonParameters(DbCommand command, FileReceiver entity, int mode)
        {
        }
        
        /// <summary>
        /// Adds the parameters required by the InsertProc
        /// </summary>
        protected override void AddInsertParameters(DbCommand command, FileReceiver entity)
        {
            this.AddCommonParameters(command, entity,1);
        }
        
        /// <summary>
        /// Adds the parameters required by the UpdateProc
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, FileReceiver entity)
        {
            this.AddCommonParameters(command, entity,2);
        }
        
        /// <summary>
        /// Fetches the entity with the specified Id
        /// </summary>
        public override FileReceiver GetById(long Id)
        {
            return this.GetById(Id,default(Nullable<Boolean>), false);
        }
        
        /// <summary>
        /// Fetches the entity with the specified Id
        /// </summary>
        public override FileReceiver GetById(long Id, Nullable<Boolean> GetAuditFields)
        {
            return this.GetById(Id,GetAuditFields, false);
        }
        
        /// <summary>
        /// Fetches the entity with the specified Id, using appropriate procedure based on auditFields and chacheFlag
        /// </summary>
        public override FileReceiver GetById(long Id, Nullable<Boolean> GetAuditFields,bool ignoreCaches)
        {
            FileReceiver result = null;
            
            RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection(  );
            repositoryParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            if ( GetAuditFields.HasValue && GetAuditFields.Value )
            {
                result = GetCustom(repositoryParameters, "[dbo].[FileReceiverGetById]",ignoreCaches, true);
            }
            else
            {
                result = GetCustom(repositoryParameters, "[dbo].[FileReceiverGetByIdWithoutAuditFields]",ignoreCaches, false);
            }

            return result;
        }
        
        public virtual EntityList<FileReceiver> GetAll()
        {
            return this.GetAll(default(Nullable<Boolean>),false);
        }
        
        public virtual EntityList<FileReceiver> GetAll(Nullable<Boolean> GetAuditFields)
        {
            return this.GetAll(GetAuditFields,false);
        }

        public virtual EntityList<FileReceiver> GetAll(Nullable<Boolean> GetAuditFields, bool ignoreCaches)
        {
            EntityList<FileReceiver > result = null;
            
            if ( GetAuditFields.HasValue && GetAuditFields.Value )
            {
                result = GetCustomList("[dbo].[FileReceiverGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[FileReceiverGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
    }

    public class FileReceiverRepository : FileReceiverRepositoryGenerated
    {
        public FileReceiverRepository(string databaseName) : base(databaseName)
        {

        }
    }
}
#pragma warning restore 0168
