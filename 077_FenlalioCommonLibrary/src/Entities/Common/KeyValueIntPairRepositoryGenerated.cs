using System;
using System.Data;
using System.Data.Common;
using System.Transactions;


namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Represents the base lookup repository class of type <see cref="KeyValueIntPairRepositoryGenerated"/>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class KeyValueIntPairRepositoryGenerated : EntityRepository<KeyValueIntPair>
	{
        /// <summary>
        /// Represents the procedure name used to insert records into KeyValueIntPair
        /// </summary>
        public const string PROC_INSERT = "dbo.KeyValueIntPairInsert";
        /// <summary>
        /// Represents the procedure name used to update records in KeyValueIntPair
        /// </summary>
        public const string PROC_UPDATE = "dbo.KeyValueIntPairUpdate";
        /// <summary>
        /// Represents the procedure name used to delete records from KeyValueIntPair
        /// </summary>
        public const string PROC_DELETE = "dbo.KeyValueIntPairDelete";

        /// <summary>
        /// Constructs the repository class of type <see cref="KeyValueIntPairRepositoryGenerated"/> by passing the database name to use
        /// <param name="databaseName">The neame of the database used fo DB operatinos in the initializer part of the constructor</param>
        /// </summary>
        public KeyValueIntPairRepositoryGenerated(string databaseName)
            : base(databaseName)
		{
        }

        /// <summary>
        /// Gets the store procedure name containing the INSERT clause for this object
        /// </summary>
        /// <value>
        /// Stores the name of the database store procedure part of the INSERT operation of the entity
        /// </value>
        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        /// <summary>
        /// Gets the store procedure name containing the UPDATE clause for this object
        /// </summary>
        /// <value>
        /// Stores the name of the database store procedure part of the UPDATE operation of the entity
        /// </value>
        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        /// <summary>
        /// Gets the store procedure name containing the DELETE clause for this object
        /// </summary>
        /// <value>
        /// Stores the name of the database store procedure part of the DELETE operation of the entity
        /// </value>
        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

		/// <summary>
		/// Adds the common parameters to the specified persistence command
		/// </summary>
		/// <param name="command">The persistence command</param>
		/// <param name="entity">The KeyValueIntPair entity to persist</param>		
		/// <param name="mode">An integer, 1 for insert, 2 for update.</param>
		private void AddCommonParameters(DbCommand command, KeyValueIntPair entity, int mode)
		{
        }

		/// <summary>
		/// Adds the insert parameters to the specified persistence command
		/// </summary>
		/// <param name="command">The persistence command</param>
		/// <param name="entity">The KeyValueIntPair entity to persist</param>
		protected override void AddInsertParameters(DbCommand command, KeyValueIntPair entity)
		{
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Insert);
		}

		/// <summary>
		/// Adds the update parameters to the specified persistence command
		/// </summary>
		/// <param name="command">The persistence command</param>
		/// <param name="entity">The KeyValueIntPair entity to persist</param>
		protected override void AddUpdateParameters(DbCommand command, KeyValueIntPair entity)
		{
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Update);
		}





		/// <summary>
		/// Gets a KeyValueIntPair entity from the database using the specified id<param>
		/// <param name="Id">The id for the KeyValueIntPair entity</param>
		/// <returns>A strongly typed <see cref="KeyValueIntPair"/> entity with the requested id</returns>
		public override KeyValueIntPair GetById(Int64 Id)
		{
            return this.GetById(Id, null, false);
		}

		/// <summary>
		/// Gets a KeyValueIntPair entity from the database using the specified id and returns audit fields if specified<param>
		/// <param name="Id">The id for the KeyValueIntPair entity</param>
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
		/// <returns>A strongly typed <see cref="KeyValueIntPair"/> entity with the requested id</returns>
		public override KeyValueIntPair GetById(Int64 Id, Boolean? GetAuditFields)
		{
            return this.GetById(Id, GetAuditFields, false);
        }		
		
		/// <summary>
		/// Gets a KeyValueIntPair entity from the database using the specified id and returns audit fields if specified<param>
		/// <param name="Id">The id for the KeyValueIntPair entity</param>
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
		/// <param name="ignoreCaches">Flag specifying if caches are not to be used for this data</param>
		/// <returns>A strongly typed <see cref="KeyValueIntPair"/> entity with the requested id</returns>
		public override KeyValueIntPair GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
		{
    	    KeyValueIntPair entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id)); 
    		if (GetAuditFields != null && GetAuditFields.Value)
 		        entity = GetCustom(parameters, "[dbo].[KeyValueIntPairGetById]", ignoreCaches, true);
 		    else
 		       entity = GetCustom(parameters, "[dbo].[KeyValueIntPairGetByIdWithoutAuditFields]", ignoreCaches, false);
 			return entity;
		}
		

		/// <summary>
		/// Gets all the entities of type <see cref="KeyValueIntPair"/> from the database by calling the default stored procedure
		/// <returns>A list with strongly typed <see cref="KeyValueIntPair"/> entities</returns>
		/// </summary>
		public virtual EntityList<KeyValueIntPair> GetAll()
		{
			return this.GetAll(null, false);
		}

		/// <summary>
		/// Gets all the entities of type <see cref="KeyValueIntPair"/> from the database by calling the default stored procedure
		/// and returns audit fields if specified
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>

		/// <returns>A list with strongly typed <see cref="KeyValueIntPair"/> entities</returns>
		/// </summary>
		public virtual EntityList<KeyValueIntPair> GetAll(Boolean? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Gets all the entities of type <see cref="KeyValueIntPair"/> from the database by calling the default stored procedure
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
		/// <param name="ignoreCaches">Flag specifying if caches are not to be used for this data</param>
		/// <returns>A list with strongly typed <see cref="KeyValueIntPair"/> entities</returns>
		/// </summary>
		public virtual EntityList<KeyValueIntPair> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
		{
            EntityList<KeyValueIntPair> entities;
    		if (GetAuditFields != null && GetAuditFields.Value)
 		        entities = GetCustomList("[dbo].[KeyValueIntPairGetAll]", ignoreCaches, true);
 		    else
		        entities = GetCustomList("[dbo].[KeyValueIntPairGetAllWithoutAuditFields]", ignoreCaches, false);
 			return entities;
		}
	}
}
