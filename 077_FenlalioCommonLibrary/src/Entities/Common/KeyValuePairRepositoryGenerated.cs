using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Represents the base lookup repository class of type <see cref="KeyValuePairRepositoryGenerated"/>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class KeyValuePairRepositoryGenerated : EntityRepository<KeyValuePair>
	{
        /// <summary>
        /// Represents the procedure name used to insert records into KeyValuePair
        /// </summary>
        public const string PROC_INSERT = "dbo.KeyValuePairInsert";
        /// <summary>
        /// Represents the procedure name used to update records in KeyValuePair
        /// </summary>
        public const string PROC_UPDATE = "dbo.KeyValuePairUpdate";
        /// <summary>
        /// Represents the procedure name used to delete records from KeyValuePair
        /// </summary>
        public const string PROC_DELETE = "dbo.KeyValuePairDelete";

        /// <summary>
        /// Constructs the repository class of type <see cref="KeyValuePairRepositoryGenerated"/> by passing the database name to use
        /// <param name="databaseName">The neame of the database used fo DB operatinos in the initializer part of the constructor</param>
        /// </summary>
        public KeyValuePairRepositoryGenerated(string databaseName)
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
        /// Obtains a list of objecty names that have references to this object
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> res = new List<string>();
            return res;
        }


		/// <summary>
		/// Adds the common parameters to the specified persistence command
		/// </summary>
		/// <param name="command">The persistence command</param>
		/// <param name="entity">The KeyValuePair entity to persist</param>		
		/// <param name="mode">An integer, 1 for insert, 2 for update.</param>
		private void AddCommonParameters(DbCommand command, KeyValuePair entity, int mode)
		{
			if (mode == 2)
                Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Key", System.Data.DbType.String, GetDbValue(entity.Key));
			Database.AddInParameter(command, "Value", System.Data.DbType.String, GetDbValue(entity.Value));
			Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }

		/// <summary>
		/// Adds the insert parameters to the specified persistence command
		/// </summary>
		/// <param name="command">The persistence command</param>
		/// <param name="entity">The KeyValuePair entity to persist</param>
		protected override void AddInsertParameters(DbCommand command, KeyValuePair entity)
		{
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Insert);
		}

		/// <summary>
		/// Adds the update parameters to the specified persistence command
		/// </summary>
		/// <param name="command">The persistence command</param>
		/// <param name="entity">The KeyValuePair entity to persist</param>
		protected override void AddUpdateParameters(DbCommand command, KeyValuePair entity)
		{
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Update);
		}

		/// <summary>
		/// Adds the delete parameters to the specified persistence command
		/// </summary>
		/// <param name="command">The persistence command</param>
		/// <param name="entity">The KeyValuePair entity to persist</param>
		protected override void AddDeleteParameters(DbCommand command, KeyValuePair entity)
		{
			Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// Handles before insert event for the current repository
		/// </summary>
		/// <param name="entity">The object being inserted</param>
		protected override void OnBeforeInsert(KeyValuePair entity)
		{
		}

		/// <summary>
		/// Handles before update event for the current repository
		/// </summary>
		/// <param name="entity">The object being updated</param>		
		protected override void OnBeforeUpdate(KeyValuePair entity)
		{
		}
		
		/// <summary>
		/// Method used to persist child entities to the DB
		/// </summary>
		/// <param name="entity">The parent entity of the children to insert to DB</param>
		protected override void InsertChildren(KeyValuePair entity)
		{
		}

		/// <summary>
		/// Method used to update the children intrenal references to the new parent
		/// </summary>
		/// <param name="entity">The parent entity of the children to Update</param>
		public override void UpdateChildrenReference(KeyValuePair entity)
		{
			base.UpdateChildrenReference(entity);
		}
    
		/// <summary>
		/// Method used to persist child entities to the DB
		/// </summary>
		/// <param name="entity">The parent entity of the children to update to DB</param>
		protected override void UpdateChildren(KeyValuePair entity)
		{
		}

		/// <summary>
		/// Method used to delete child entities to the DB that have been registered as removed
		/// </summary>
		/// <param name="entity">The parent entity of the children to delete from DB</param>
		protected override void DeleteChildren(KeyValuePair entity)
		{
		}

        /// <summary>
        /// Creates an InsertTable for the entities in this repository
        /// </summary>
        /// <returns>A new, empty insert table instance for KeyValuePair entities</returns>
        protected override InsertTable<KeyValuePair> CreateInsertTable()
        {
            return new KeyValuePairInsertTable();
        }


        /// <summary>
        /// Creates an UpdateTable for the entities in this repository
        /// </summary>
        /// <returns>A new, empty update table instance for KeyValuePair entities</returns>
        protected override UpdateTable<KeyValuePair> CreateUpdateTable()
        {
            return new KeyValuePairUpdateTable();
        }
		
        /// <summary>
        /// Gets the name of the database procedure that performs the CUD (CREATE / UPDATE / DELETE) for entities of type KeyValuePair
		/// Such a procedure is useful when the app wants to delete all entities matching a particular criteria without
		/// loading them from DB (i.e. UPDATE [dbo].[ThisEntity] SET PropX = 1 WHERE PropY = 2)
        /// </summary>
        /// <returns>The name of the database procedure for CUD</returns>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[KeyValuePairBulkCUD]";
        }

		/// <summary>
		/// Gets a KeyValuePair entity from the database using the specified id<param>
		/// <param name="Id">The id for the KeyValuePair entity</param>
		/// <returns>A strongly typed <see cref="KeyValuePair"/> entity with the requested id</returns>
		public override KeyValuePair GetById(Int64 Id)
		{
            return this.GetById(Id, null, false);
		}

		/// <summary>
		/// Gets a KeyValuePair entity from the database using the specified id and returns audit fields if specified<param>
		/// <param name="Id">The id for the KeyValuePair entity</param>
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
		/// <returns>A strongly typed <see cref="KeyValuePair"/> entity with the requested id</returns>
		public override KeyValuePair GetById(Int64 Id, Boolean? GetAuditFields)
		{
            return this.GetById(Id, GetAuditFields, false);
        }			
		
		/// <summary>
		/// Gets a KeyValuePair entity from the database using the specified id and returns audit fields if specified<param>
		/// <param name="Id">The id for the KeyValuePair entity</param>
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
		/// <param name="ignoreCaches">Flag specifying if caches are not to be used for this data</param>
		/// <returns>A strongly typed <see cref="KeyValuePair"/> entity with the requested id</returns>
		public override KeyValuePair GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
		{
            KeyValuePair entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id)); 
            if (GetAuditFields != null && GetAuditFields.Value)
 		        entity = GetCustom(parameters, "[dbo].[KeyValuePairGetById]", ignoreCaches, true);
 		    else
 		       entity = GetCustom(parameters, "[dbo].[KeyValuePairGetByIdWithoutAuditFields]", ignoreCaches, false);
            return entity;
		}
		

		/// <summary>
		/// Gets all the entities of type <see cref="KeyValuePair"/> from the database by calling the default stored procedure
		/// <returns>A list with strongly typed <see cref="KeyValuePair"/> entities</returns>
		/// </summary>
		public virtual EntityList<KeyValuePair> GetAll()
		{
			return this.GetAll(null, false);
		}

		/// <summary>
		/// Gets all the entities of type <see cref="KeyValuePair"/> from the database by calling the default stored procedure
		/// and returns audit fields if specified
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>

		/// <returns>A list with strongly typed <see cref="KeyValuePair"/> entities</returns>
		/// </summary>
		public virtual EntityList<KeyValuePair> GetAll(Boolean? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Gets all the entities of type <see cref="KeyValuePair"/> from the database by calling the default stored procedure
		/// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
		/// <param name="ignoreCaches">Flag specifying if caches are not to be used for this data</param>
		/// <returns>A list with strongly typed <see cref="KeyValuePair"/> entities</returns>
		/// </summary>
		public virtual EntityList<KeyValuePair> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
		{
            EntityList<KeyValuePair> entities;
    		if (GetAuditFields != null && GetAuditFields.Value)
 		        entities = GetCustomList("[dbo].[KeyValuePairGetAll]", ignoreCaches, true);
 		    else
		        entities = GetCustomList("[dbo].[KeyValuePairGetAllWithoutAuditFields]", ignoreCaches, false);
 			return entities;
		}

        /// <summary>
        /// Gets entities of type KeyValuePair by using the specified list of ids
        /// </summary>
        /// <param name="KeyValuePairIds">A list of ids (as a <see cref="EntityIdListDataRecord"/>) to load</param>
        /// <param name="StartIdx">The start index in the list of ids to load the entities (this is for pagging purposes)</param>
        /// <param name="EndIdx">The last index in the list of ids to load the entities (this is for pagging purposes)</param>
        /// <returns>A list of entities of type <see cref="KeyValuePair"/></returns>
        public virtual EntityList<KeyValuePair> BulkLoad(EntityIdListDataRecord KeyValuePairIds, Int64? StartIdx, Int64? EndIdx)
        {
            return this.BulkLoad(KeyValuePairIds, StartIdx, EndIdx, null, false);
        }
        
        /// <summary>
        /// Gets entities of type KeyValuePair by using the specified list of ids
        /// </summary>
        /// <param name="KeyValuePairIds">A list of ids (as a <see cref="EntityIdListDataRecord"/>) to load</param>
        /// <param name="StartIdx">The start index in the list of ids to load the entities (this is for pagging purposes)</param>
        /// <param name="EndIdx">The last index in the list of ids to load the entities (this is for pagging purposes)</param>
        /// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
        /// <returns>A list of entities of type <see cref="KeyValuePair"/></returns>
        public virtual EntityList<KeyValuePair> BulkLoad(EntityIdListDataRecord KeyValuePairIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
        {
            return this.BulkLoad(KeyValuePairIds, StartIdx, EndIdx, GetAuditFields, false);
        }
		
        /// <summary>
        /// Gets entities of type KeyValuePair by using the specified list of ids
        /// </summary>
        /// <param name="KeyValuePairIds">A list of ids (as a <see cref="EntityIdListDataRecord"/>) to load</param>
        /// <param name="StartIdx">The start index in the list of ids to load the entities (this is for pagging purposes)</param>
        /// <param name="EndIdx">The last index in the list of ids to load the entities (this is for pagging purposes)</param>
        /// <param name="GetAuditFields">Whether or not to return audit fields, or null for default</param>
        /// <param name="ignoreCaches">Flag specifying if caches are not to be used for this data</param>
        /// <returns>A list of entities of type <see cref="KeyValuePair"/></returns>
        public virtual EntityList<KeyValuePair> BulkLoad(EntityIdListDataRecord KeyValuePairIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<KeyValuePair> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("KeyValuePairIds", DbType.Object, GetDbValue(KeyValuePairIds));
			if(KeyValuePairIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
    		if (GetAuditFields != null && GetAuditFields.Value)
 		        entities = GetCustomList(parameters, "[dbo].[KeyValuePairBulkLoad]", ignoreCaches, true);
 		    else
		        entities = GetCustomList(parameters, "[dbo].[KeyValuePairBulkLoadWithoutAuditFields]", ignoreCaches, false);
 			return entities;
		}

    }
}
