using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    /// <summary>
    ///  Class for the RFC3161TSA Repository.
    ///  This class implements the methods responsible for the persistence and recovery of RFC3161TSA .
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class RFC3161TSARepositoryGenerated : EntityRepository<RFC3161TSA>
    {
        public RFC3161TSARepositoryGenerated(string databaseName) : base ( databaseName)
        {
        }

        #region Repository related operations
        #region Constants

        public const string PROC_INSERT = "dbo.RFC3161TSAInsert";
        public const string PROC_UPDATE = "dbo.RFC3161TSAUpdate";
        public const string PROC_DELETE = "dbo.RFC3161TSADelete";
        #endregion Constants

        #region Auxiliar functions

        /// <inheritdoc />
        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }
        /// <inheritdoc />
        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }
        /// <inheritdoc />
        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

        /// <summary>
        /// Adds the database parameters that commonly affect any kind of attempt to persist a RFC3161TSA.
        /// </summary>
        /// <param name="command">The command being prepared to persist the instance</param>
        /// <param name="entity">The entity being persisted</param>
        /// <param name="mode">Indicates the operation that is intended to be performed. Positive values represent a database recorded operation and negative values represent in-memory only operations</param>
        private void AddCommonParameters(DbCommand command, RFC3161TSA entity, int mode)
        {
        }

        /// <inheritdoc />
        protected override void AddInsertParameters(DbCommand command, RFC3161TSA entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        /// <inheritdoc />
        protected override void AddUpdateParameters(DbCommand command, RFC3161TSA entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        #endregion Auxiliar functions

        #region Data retrieval
        /// <summary>
        /// Retrieves an instance of RFC3161TSA that has the given ID as the value for its related property.
        /// <para>This property is a primary key for this entity.</para>
        /// <para>This is intended as a simple object load operation, and since RFC3161TSA has specific calls.</para>
        /// </summary>
        /// <param name="Id">The value to retrieve the object by.</param>
        /// <returns>An instance of RFC3161TSA.</returns>
        public override RFC3161TSA GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }
        
        /// <summary>
        /// Retrieves an instance of RFC3161TSA that has the given ID as the value for its related property.
        /// <para>This property is a primary key for this entity.</para>
        /// <para>This is intended as a simple object load operation, and since RFC3161TSA has specific calls.</para>
        /// </summary>
        /// <param name="Id">The value to retrieve the object by.</param>
        /// <param name="GetAuditFields">This parameter requests to obtain the value from the audit fields of the entity</param>
        /// <returns>An instance of RFC3161TSA.</returns>
        public override RFC3161TSA GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Retrieves an instance of RFC3161TSA that has the given ID as the value for its related property.
        /// <para>This property is a primary key for this entity.</para>
        /// <para>This is intended as a simple object load operation, and since RFC3161TSA has specific calls.</para>
        /// </summary>
        /// <param name="Id">The value to retrieve the object by.</param>
        /// <param name="GetAuditFields">This parameter requests to obtain the value from the audit fields of the entity</param>
        /// <param name="ignoreCaches">This parameter indicates to avoid loading the object if it is already in cache</param>
        /// <returns>An instance of RFC3161TSA.</returns>
        public override RFC3161TSA GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection paramList = new RepositoryParameterCollection();
            paramList.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            RFC3161TSA entity;

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entity = GetCustom(paramList, "[dbo].[RFC3161TSAGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(paramList, "[dbo].[RFC3161TSAGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        /// <summary>
        /// Retrieves the collection of instances of RFC3161TSA.
        /// <para>This is intended as a simple collection load operation, and since RFC3161TSA has specific calls.</para>
        /// </summary>
        /// <returns>A collection of instances of RFC3161TSA.</returns>
        public virtual EntityList<RFC3161TSA> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Retrieves the collection of instances of RFC3161TSA.
        /// <para>This is intended as a simple collection load operation, and since RFC3161TSA has specific calls.</para>
        /// </summary>
        /// <param name="GetAuditFields">This parameter requests to obtain the value from the audit fields of the entity</param>
        /// <returns>A collection of instances of RFC3161TSA.</returns>
        public virtual EntityList<RFC3161TSA> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Retrieves the collection of instances of RFC3161TSA.
        /// <para>This is intended as a simple collection load operation, and since RFC3161TSA has specific calls.</para>
        /// </summary>
        /// <param name="GetAuditFields">This parameter requests to obtain the value from the audit fields of the entity</param>
        /// <param name="ignoreCaches">This parameter indicates to avoid loading the object if it is already in cache</param>
        /// <returns>A collection of instances of RFC3161TSA.</returns>
        public virtual EntityList<RFC3161TSA> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<RFC3161TSA> objectCollection;
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                objectCollection = GetCustomList("[dbo].[RFC3161TSAGetAll]", ignoreCaches, true);
            }
            else
            {
                objectCollection = GetCustomList("[dbo].[RFC3161TSAGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return objectCollection;
        }

        #endregion Data retrieval

        #endregion Repository related operations

    }
    /// <summary>
    ///  Class for the RFC3161TSA Repository.
    ///  Inherits a pre-defined repository that was designed to implement any specific business behavior that might be required in the future for RFC3161TSA .
    /// </summary>
    public class RFC3161TSARepository : RFC3161TSARepositoryGenerated
    {
        public RFC3161TSARepository(string databaseName) : base (databaseName)
        {
        }
    }
}
