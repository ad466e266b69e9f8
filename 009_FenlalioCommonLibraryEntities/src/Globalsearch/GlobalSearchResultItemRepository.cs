using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Newtonsoft.Json;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    /**
	 * Repository class to manage the persistency of the GlobalSearchResultItem entity.
	 */
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class GlobalSearchResultItemRepositoryGenerated : EntityRepository<GlobalSearchResultItem>
    {
        /**
         * Constant that holds the name of the proceudre to Insert GlobalSearchResultItem entities in the database
         */
        public const string PROC_INSERT = "dbo.GlobalSearchResultItemInsert";

        /**
         * Constant that holds the name of the proceudre to Update GlobalSearchResultItem entities in the database
         */
        public const string PROC_UPDATE = "dbo.GlobalSearchResultItemUpdate";

        /**
         * Constant that holds the name of the proceudre to Delete GlobalSearchResultItem entities in the database
         */
        public const string PROC_DELETE = "dbo.GlobalSearchResultItemDelete";

		/**
         * Class Constructor. Instantiates a new <c>GlobalSearchResultItemRepository</c>.
         *
         * <param name="databaseName">
         * Param that contains the name of the database in the connectionstrings section of
         * the configuration file
         * </param>
        */
		public GlobalSearchResultItemRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        /**
         * Provides a list of Names of the entities that has foreign key pointing to Id field of the GlobalSearchResultItem
         * entities in the database
         *
         * <return>
         * <c>List<string></c> values with the names of the entities that has foreign key pointing to Id field of the 
         * GlobalSearchResultItem entity.
         */
		public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> nameList = new List<string>(); //None other may have reference to this.
            return nameList;
        }

		/**
		 * Sets the command parameters to work with the data received by the parameter in the defined
		 *
		 * <param name="command"> Contains the data information associated with a Transact-SQL statement that is sent to an SQL Server database </param>
		 * <param name="entity"> Entity that contains the data to associate to the command parameters </param>
		 * <param name="mode"> Mode that defines if the command parameters concern to an Insert or Update command </param>
		 */
		private void AddCommonParameters(DbCommand command, GlobalSearchResultItem entity, int mode)
        {
            if (mode == 2) // For Update
                this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

            this.Database.AddInParameter(command, "NieId", DbType.String, GetDbValue(entity.NieId));
            this.Database.AddInParameter(command, "Reference", DbType.String, GetDbValue(entity.Reference));
            this.Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            this.Database.AddInParameter(command, "Type", DbType.String, GetDbValue(entity.Type));
            this.Database.AddInParameter(command, "NieClassName", DbType.String, GetDbValue(entity.NieClassName));
            this.Database.AddInParameter(command, "State", DbType.String, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "CreationDate", DbType.DateTime2, GetDbValue(entity.CreationDate));
            this.Database.AddInParameter(command, "SystemId", DbType.String, GetDbValue(entity.SystemId));
            this.Database.AddInParameter(command, "UserResponsible", DbType.String, GetDbValue(entity.UserResponsible));
            this.Database.AddInParameter(command, "CatalogName", DbType.String, GetDbValue(entity.CatalogName));
            this.Database.AddInParameter(command, "ProfileDocUniqueName", DbType.String, GetDbValue(entity.ProfileDocUniqueName));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }  

        /**
         * Sets the command parameters to work with the data received by the parameter in the defined
         *
         * <param name="command"> Contains the data information associated with a Transact-SQL statement that is sent to an SQL Server database </param>
         * <param name="entity"> Entity that contains the data to associate to the command parameters </param>
         */
        protected override void AddInsertParameters(DbCommand command, GlobalSearchResultItem entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /**
         * Sets the command parameters to work with the data received by the parameter in the defined
         *
         * <param name="command"> Contains the data information associated with a Transact-SQL statement that is sent to an SQL Server database </param>
         * <param name="entity"> Entity that contains the data to associate to the command parameters </param>
         */
        protected override void AddUpdateParameters(DbCommand command, GlobalSearchResultItem entity)
        {
            AddCommonParameters(command, entity, 2);
        }

		/**
         * Sets the command parameters to work with the data received by the parameter in the defined
         *
         * <param name="command"> Contains the data information associated with a Transact-SQL statement that is sent to an SQL Server database </param>
         * <param name="entity"> Entity that contains the data to associate to the command parameters </param>
         */
		protected override void AddDeleteParameters(DbCommand command, GlobalSearchResultItem entity)
         {
            this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
         }

		/**
		 * Procedure to run before inserting the object to the database
		 *
		 * <param name="entity"> Entity containing the data to work with </param>
		 */
		protected override void OnBeforeInsert(GlobalSearchResultItem entity)
        {

        }

		/**
		 * Procedure to run before updating the object in database
		 *
		 * <param name="entity"> Entity containing the data to work with </param>
		 */
		protected override void OnBeforeUpdate(GlobalSearchResultItem entity)
        {

        }

		/**
		 * Automatic insert all children if any
		 *
		 * <param name="entity"> Entity containing the data to work with </param>
		 */
		protected override void InsertChildren(GlobalSearchResultItem entity)
        {

        }

        /**
         * Automatic update the children reference if any
         *
         * <param name="entity"> Entity containing the data to work with </param>
         */
        public override void UpdateChildrenReference(GlobalSearchResultItem entity)
        {
            base.UpdateChildrenReference(entity);
        }

		/**
		 * Automatic update entity children
		 *
		 * <param name="entity"> Entity containing the data to work with </param>
		 */
		protected override void UpdateChildren(GlobalSearchResultItem entity)
        {

        }

		/**
		 * Automatic delete entity children
		 *
		 * <param name="entity"> Entity containing the data to work with </param>
		 */
		protected override void DeleteChildren(GlobalSearchResultItem entity)
        {

        }
        /// <summary>
        /// Creates an InsertTable instance specific for this entity type
        /// </summary>
        /// <returns>And InsertTable specific for this entity type</returns>
        protected override InsertTable<GlobalSearchResultItem> CreateInsertTable()
        {
            return new GlobalSearchResultItemInsertTable();
        }

        /// <summary>
        /// Creates an UpdateTable instance specific for this entity type
        /// </summary>
        /// <returns>And updateTable specific for this entity type</returns>
        protected override UpdateTable<GlobalSearchResultItem> CreateUpdateTable()
        {
            return new GlobalSearchResultItemUpdateTable();
        }

        /// <summary>
        /// Gets the name of the procedure that receives de CUD table part for this entity
        /// </summary>
        /// <returns>The name of the CUD bulk procedure</returns>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[GlobalSearchResultItemBulkCUD]";
        }

		/**
		 * Specific get GlobalSearchResultItem by its Primary Key(s)
		 *
		* <param name="Id">Id of the GlobalSearchResultItem to get</param>
		* 
		 * <return>GlobalSearchResultItem with the given Primary Key(s)</return>
		 */ 
		public override GlobalSearchResultItem GetById(long Id)
        {
            return GetById(Id, null, false);
        }

		/**
		 * Specific get GlobalSearchResultItem by its Primary Key(s)
		 *
		* <param name="Id">Id of the GlobalSearchResultItem to get</param>
		* <param name="GetAuditFields">If the audit fields should also be retreived</param>
		* 
		 * <return>GlobalSearchResultItem with the given Primary Key(s)</return>
		 */ 
		public override GlobalSearchResultItem GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

		/**
		 * Specific get GlobalSearchResultItem by its Primary Key(s)
		 *
		* <param name="Id">Id of the GlobalSearchResultItem to get</param>
		* <param name="GetAuditFields">If the audit fields should also be retreived</param>
		* <param name="ignoreCaches">States if the caches should not be taken into account, and the values should be retreived directly from the database</param>
		* <return>GlobalSearchResultItem with the given Primary Key(s)</return>
		 */ 
		public override GlobalSearchResultItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            GlobalSearchResultItem entity;
            RepositoryParameterCollection args = new RepositoryParameterCollection();
            args.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                entity = GetCustom(args, "[dbo].[GlobalSearchResultItemGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(args, "[dbo].[GlobalSearchResultItemGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

		/**
		 * Specific method to get all GlobalSearchResultItem entities
		 */
		public virtual EntityList<GlobalSearchResultItem> GetAll() 
		{
			return GetAll(null, false);
		}
		
		/**
		 * Specific method to get all GlobalSearchResultItem entities with aditional flags
		 *
		 * <param name="GetAuditFields">If the audit fields should also be retreived</param>
		 */
		public virtual EntityList<GlobalSearchResultItem> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

		/**
		 * Specific method to get all GlobalSearchResultItem entities with aditional flags
		 *
		 * <param name="GetAuditFields">If the audit fields should also be retreived</param>
		 * <param name="ignoreCaches">States if the caches should not be taken into account, and the values should be retreived directly from the database</param>
		 */
		public virtual EntityList<GlobalSearchResultItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<GlobalSearchResultItem> entityList;
            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                entityList = GetCustomList("[dbo].[GlobalSearchResultItemGetAll]", ignoreCaches, true); 
            }
            else
            {
                entityList = GetCustomList("[dbo].[GlobalSearchResultItemGetAllWithoutAuditFields]", ignoreCaches, false); 
            }
            return entityList;
        }

		/**
		 * Specific method to get a bulk list of GlobalSearchResultItem
		 */
        public virtual EntityList<GlobalSearchResultItem> BulkLoad(EntityIdListDataRecord GlobalSearchResultItemIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(GlobalSearchResultItemIds, StartIdx, EndIdx, null, false);
        }


		/**
		 * Specific method to get a bulk list of GlobalSearchResultItem
		 *
		 * <param name="GetAuditFields">If the audit fields should also be retreived</param>
		 */
        public virtual EntityList<GlobalSearchResultItem> BulkLoad(EntityIdListDataRecord GlobalSearchResultItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(GlobalSearchResultItemIds, StartIdx, EndIdx, GetAuditFields, false);
        }

		/**
		 * Specific method to get a bulk list of GlobalSearchResultItem
		 *
		 * <param name="GetAuditFields">If the audit fields should also be retreived</param>
		 * <param name="ignoreCaches">States if the caches should not be taken into account, and the values should be retreived directly from the database</param>
		 */
        public virtual EntityList<GlobalSearchResultItem> BulkLoad(EntityIdListDataRecord GlobalSearchResultItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<GlobalSearchResultItem> entityList;

            RepositoryParameterCollection args = new RepositoryParameterCollection();
            args.AddInParameter("GlobalSearchResultItemIds", DbType.Object, GetDbValue(GlobalSearchResultItemIds));
            // If the ids list is missing then put this set to null
            if (GlobalSearchResultItemIds == null)
                args.Last().Value = null;
            args.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx.Value : 1));
            args.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx.Value : Int64.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                entityList = this.GetCustomList(args, "[dbo].[GlobalSearchResultItemBulkLoad]", ignoreCaches, true); 
            }
            else
            {
                entityList = this.GetCustomList(args, "[dbo].[GlobalSearchResultItemBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }
    }

    /**
	 * Repository class to manage the persistency of the GlobalSearchResultItem entity.
	 */
    public class GlobalSearchResultItemRepository : GlobalSearchResultItemRepositoryGenerated
    {
        /**
         * Class Constructor. Instantiates a new <c>GlobalSearchResultItemRepository</c>.
         *
         * <param name="databaseName">
         * Param that contains the name of the database in the connectionstrings section of
         * the configuration file
         * </param>
        */
        public GlobalSearchResultItemRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
