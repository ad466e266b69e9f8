using System;
using System.Collections.Generic;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Data.Common;
using System.Data;
using System.Linq;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Represents a repository object which handles all CRUD operations for MenuItem
	/// Base class : EntityRepository<MenuItem>
	/// For custom repository functionality it's recommended to extend this class
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MenuItemRepositoryGenerated : EntityRepository<MenuItem>
	{
		/// <summary>
		/// Constant with the name of stored proceure with will do insert operation for this entitiy
		/// </summary>
		public const string PROC_INSERT = "dbo.MenuItemInsert";
		/// <summary>
		/// Constant with the name of stored proceure with will do update operation for this entitiy
		/// </summary>
		public const string PROC_UPDATE = "dbo.MenuItemUpdate";
		/// <summary>
		/// Constant with the name of stored proceure with will do delete operation for this entitiy
		/// </summary>
		public const string PROC_DELETE = "dbo.MenuItemDelete";
		
		/// <summary>
		/// Constructs a repository with a given databaseName
		/// </summary>
		/// <param name="databaseName">
		/// The name of the configured database instance in the application configuration file under"connectionStrings" section to use all hosted database operations
		/// </param>
		public MenuItemRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}
		
		/// <summary>
		/// Returns value from the PROC_INSERT constant
		/// </summary>
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}
		
		/// <summary>
		/// Returns value from the PROC_UPDATE constant
		/// </summary>
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}
		
		/// <summary>
		/// Returns value from the PROC_DELETE constant
		/// </summary>
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}
		
		/// <summary>
		/// Returns an empty list: this repository reports no other object names as referencing
		/// MenuItem.
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> references = new List<string>();
			return references;
		}
		
		
		/// <summary>
		/// Builds the parameter set shared by the insert and update procedures. Mode 1 (insert)
		/// omits Id because the row has none yet. Mode 2 (update) adds Id first so the procedure
		/// can locate the row. Any other mode value behaves like insert. Each parameter name must
		/// match the procedure parameter of the same name, and each DbType must match the column
		/// type. Renaming a property here without renaming the procedure parameter breaks both
		/// insert and update.
		/// </summary>
		private void AddCommonParameters(DbCommand command, MenuItem entity, int mode) // mode == 1 for insert, mode == 2 for update
		{
			if (mode == 2) //add id for update operation
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Type", DbType.Int32,                                                             GetDbValue(entity.Type));
			Database.AddInParameter(command, "Name", DbType.String,                                                             GetDbValue(entity.Name));
			Database.AddInParameter(command, "ScreenCode", DbType.String,                                                             GetDbValue(entity.ScreenCode));
			Database.AddInParameter(command, "Description", DbType.String,                                                             GetDbValue(entity.Description));
			Database.AddInParameter(command, "FallBackLabel", DbType.String,                                                             GetDbValue(entity.FallBackLabel));
			Database.AddInParameter(command, "Order", DbType.Int32,                                                             GetDbValue(entity.Order));
			Database.AddInParameter(command, "ImageSource", DbType.String,                                                             GetDbValue(entity.ImageSource));
			Database.AddInParameter(command, "Scope", DbType.Int32,                                                             GetDbValue(entity.Scope));
			// The foreign keys are sent as the entity's scalar Id properties, not the related
			// objects. A related object that was assigned but whose Id was never set is therefore
			// saved without that link.
			Database.AddInParameter(command, "Configuration", DbType.Int64,                                                             GetDbValue(entity.ConfigurationId));
			Database.AddInParameter(command, "ParentItem", DbType.Int64,                                                             GetDbValue(entity.ParentItemId));
			Database.AddInParameter(command, "ApplicationUserProfileTopMenuItems", DbType.Int64,                                                             GetDbValue(entity.ApplicationUserProfileTopMenuItemsId));
			Database.AddInParameter(command, "ApplicationUserProfileExcludedMenuItems", DbType.Int64,                                                             GetDbValue(entity.ApplicationUserProfileExcludedMenuItemsId));
			Database.AddInParameter(command, "ApplicationUserProfileIncludedMenuItems", DbType.Int64,                                                             GetDbValue(entity.ApplicationUserProfileIncludedMenuItemsId));
			Database.AddInParameter(command, "ApplicationUserProfileQuickAccessLinks", DbType.Int64,                                                             GetDbValue(entity.ApplicationUserProfileQuickAccessLinksId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32,                                                             GetDbValue(entity.PersistOrder));
		}
		
		/// <summary>
		/// Adds parameters for the insert SP
		/// </summary>
		/// <param name="command"></param>
		/// <param name="entity"></param>
		protected override void AddInsertParameters(DbCommand command, MenuItem entity)
		{
			AddCommonParameters(command, entity, 1); //1 for insert
		}
		
		/// <summary>
		/// Adds parameters for the update SP
		/// </summary>
		/// <param name="command"></param>
		/// <param name="entity"></param>
		protected override void AddUpdateParameters(DbCommand command, MenuItem entity)
		{
			AddCommonParameters(command, entity, 2); //2 for update
		}
		
		/// <summary>
		/// Adds parameters for the delete SP
		/// </summary>
		/// <param name="command"></param>
		/// <param name="entity"></param>
		protected override void AddDeleteParameters(DbCommand command, MenuItem entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		
		
		
		
		
		
		
		/// <summary>
		/// This method is executed before the actual save operation, it's available if you want to add custom logic in derived classes
		/// </summary>
		/// <param name="entity"></param>
		protected override void OnBeforeInsert(MenuItem entity)
		{
		}
		
		/// <summary>
		/// This method is executed before the actual save operation, it's available if you want to add custom logic in derived classes
		/// </summary>
		/// <param name="entity"></param>
		protected override void OnBeforeUpdate(MenuItem entity)
		{
		}
		
		#region SubItems
		////**
		////* this region handles all Insert Update and delete cascade methods for the object
		////* those methods provide entity graph persistence, reach the depth requirerd by calling consecutively the same methods for the child repository
		////* do not call those methods directly, all relevant ones are called in the Save method automatically, in an optimized manner
		////*/
		
		protected override void InsertChildren(MenuItem entity)
		{
				
		    // Children are saved only when the SubItems collection was actually filled. An
		    // unloaded collection is skipped rather than treated as empty, so an insert never
		    // touches sub-items it did not load.
		    if (entity.SubItemsFilled )
			    MenuItemGenerated.Repository.Save( entity.SubItems);
		}
		
		/// <summary>
		/// Call this after the parent's Id is known and before the children are saved. Otherwise
		/// every child is written with the old or missing ParentItemId.
		/// </summary>
		public override void UpdateChildrenReference(MenuItem entity)
		{
		    // The base work runs first so that any reference updates it makes are in place before
		    // the sub-items are re-pointed at this entity.
		    base.UpdateChildrenReference(entity);
			
		    // Only filled collections are walked. Children that were never loaded keep whatever
		    // ParentItemId they have in the database.
		    if (entity.SubItemsFilled)
			    foreach (MenuItem child in entity.SubItems)
				    child.ParentItemId = entity.Id;
		}
		
		protected override void UpdateChildren(MenuItem entity)
		{
		    // Removal tracking is checked as well as SubItemsFilled. A list whose items were all
		    // removed still reaches Save, so those deletions are persisted. Checking
		    // SubItemsFilled alone would skip them.
		    if (entity.SubItemsFilled || entity.SubItemsRemovedIdsFilled)
			    MenuItemGenerated.Repository.Save( entity.SubItems);
		}
			
        protected override void DeleteChildren(MenuItem entity)
        {
			// remove all master-detail relations under this master object
			if (entity != null && entity.SubItems != null && entity.SubItems.Count > 0 )
			{
				// The list is cleared before Save. As the comment on the Save call says, Save then
				// does the persistence work for the sub-items, which here are only the removals,
				// so each sub-item is deleted before its parent.
				entity.SubItems.Clear();
				MenuItemGenerated.Repository.Save(entity.SubItems); // this will do the persistance operations for sub objects 
			}
        }
		
		#endregion SubItems
		
		
		#region Methods
		////**
		////* this region contains all custom methods provided by this repository object
		////*/
		
		protected override InsertTable<MenuItem> CreateInsertTable()
		{
		    // Supplies the table-valued row source used when many MenuItem rows are inserted in
		    // one call. Its column layout must match the insert table type expected by the
		    // database.
		    return new MenuItemInsertTable();
		}
		
		protected override UpdateTable<MenuItem> CreateUpdateTable()
		{
		    // Supplies the row source used for bulk updates. Its columns must stay in step with
		    // the update table type on the server.
		    return new MenuItemUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			// The single procedure that receives the bulk insert, update and delete tables. It is
			// returned in bracketed form because it is passed to the database as-is.
			return "[dbo].[MenuItemBulkCUD]";
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure, this stored procedure reads a collection of all records 
		/// </summary>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> GetAllQuickAccessLinks()
		{
			// Passing null selects the result without audit fields.
			return GetAllQuickAccessLinks(null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure, this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> GetAllQuickAccessLinks(bool? GetAuditFields)
		{
			// Caches are not bypassed by default, so the result may come from cache instead of the
			// database.
			return GetAllQuickAccessLinks(GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure, this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> GetAllQuickAccessLinks(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			// A null flag counts as false, so leaving GetAuditFields unset picks the procedure
			// without audit fields. The boolean passed to GetCustomList must agree with the chosen
			// procedure: true only for the one that returns CreatedOn, CreatedBy, ModifiedOn and
			// ModifiedBy.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList("[dbo].[MenuItemGetAllQuickAccessLinks]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList("[dbo].[MenuItemGetAllQuickAccessLinksWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		#endregion Methods
		
		#region Methods_TableType
		////**
		////* this region contains all custom methods provided by this repository object that use sql tabletype inputs
		////*/
		
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure with Table Type parameters,this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="Ids">
		/// IN: parameter with type Table Type
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> MenuItemGetByIds(EntityIdListDataRecord Ids)
		{
			// Passing null selects the variant without audit fields.
			return MenuItemGetByIds(Ids, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure with Table Type parameters,this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="Ids">
		/// IN: parameter with type Table Type
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> MenuItemGetByIds(EntityIdListDataRecord Ids, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return MenuItemGetByIds(Ids, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure with Table Type parameters,this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="Ids">
		/// IN: parameter with type Table Type
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> MenuItemGetByIds(EntityIdListDataRecord Ids, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// The id list is sent as one table-valued parameter, so every id travels in a single
			// round trip rather than one call per id.
			parameters.AddInParameter("Ids", DbType.Object,
				GetDbValue(Ids));
			// When no id list is given, the value is set to a plain null after GetDbValue has run,
			// so the procedure receives null for the whole table. What the procedure returns for a
			// null table is decided on the server.
			if(Ids == null)
				parameters.Last().Value = null; // pass null value if input table is null
			// Null and false both select the procedure without audit fields, and the final flag
			// passed to GetCustomList follows the same choice.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemMenuItemGetByIds]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemMenuItemGetByIdsWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		
		
		#endregion Methods_TableType
		

		#region CustomMethods
		////**
		////* this region contains custom methods defined as stored procedures
		////*/
		
		
		/// <summary>
		/// Reads a single instance of the MenuItem entity through the specified unique key by executing SQL stored procedure. The stored procedure returns at most one row.
		/// </summary>
		/// <param name="Id">
		/// IN: This is the primary key parameter for MenuItem
		/// </param>
		/// <returns>
		/// OUT: MenuItem
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods, check for statements.Append
		/// </exception>
		public override MenuItem GetById(long Id)
		{
			// Passing null selects the result without audit fields.
			return GetById(Id, null);
		}
		
		/// <summary>
		/// Reads a single instance of the MenuItem entity through the specified unique key by executing SQL stored procedure. The stored procedure returns at most one row.
		/// </summary>
		/// <param name="Id">
		/// IN: This is the primary key parameter for MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT: MenuItem
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods, check for statements.Append
		/// </exception>
		public override MenuItem GetById(long Id, bool? GetAuditFields)
		{
			// Caches are not bypassed by default, so a repeated lookup of the same Id may be
			// answered without a database call.
			return GetById(Id, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads a single instance of the MenuItem entity through the specified unique key by executing SQL stored procedure. The stored procedure returns at most one row.
		/// </summary>
		/// <param name="Id">
		/// IN: This is the primary key parameter for MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT: MenuItem
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods, check for statements.Append
		/// </exception>
		public override MenuItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			MenuItem result;
			var parameters = new RepositoryParameterCollection();
			// The key is sent as Int64, which matches the Id parameter used by the update and
			// delete procedures.
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			// Only an explicit true returns the audit columns. GetCustom yields a single entity,
			// and the procedure returns at most one row.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustom(parameters, "[dbo].[MenuItemGetById]", ignoreCaches, true);
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustom(parameters, "[dbo].[MenuItemGetByIdWithoutAuditFields]", ignoreCaches, false);
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="MenuConfigurationId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByMenuConfigurationItems(long MenuConfigurationId)
		{
			// Passing null selects the result without audit fields.
			return ByMenuConfigurationItems(MenuConfigurationId, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="MenuConfigurationId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByMenuConfigurationItems(long MenuConfigurationId, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return ByMenuConfigurationItems(MenuConfigurationId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="MenuConfigurationId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByMenuConfigurationItems(long MenuConfigurationId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// The parameter name must match the procedure's parameter. The entity property is
			// ConfigurationId, but the parameter here is MenuConfigurationId.
			parameters.AddInParameter("MenuConfigurationId", DbType.Int64, GetDbValue(MenuConfigurationId));
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByMenuConfigurationItems]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByMenuConfigurationItemsWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="MenuItemId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByMenuItemSubItems(long MenuItemId)
		{
			// Passing null selects the result without audit fields.
			return ByMenuItemSubItems(MenuItemId, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="MenuItemId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByMenuItemSubItems(long MenuItemId, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return ByMenuItemSubItems(MenuItemId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="MenuItemId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByMenuItemSubItems(long MenuItemId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// MenuItemId is the parent whose direct sub-items are read, the same link that
			// ParentItemId holds on each child.
			parameters.AddInParameter("MenuItemId", DbType.Int64, GetDbValue(MenuItemId));
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByMenuItemSubItems]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByMenuItemSubItemsWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileTopMenuItems(long ApplicationUserProfileId)
		{
			// Passing null selects the result without audit fields.
			return ByApplicationUserProfileTopMenuItems(ApplicationUserProfileId, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileTopMenuItems(long ApplicationUserProfileId, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return ByApplicationUserProfileTopMenuItems(ApplicationUserProfileId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileTopMenuItems(long ApplicationUserProfileId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// The profile id is matched against the top-menu link. The excluded, included and
			// quick-link lookups take the same parameter name but call different procedures.
			parameters.AddInParameter("ApplicationUserProfileId", DbType.Int64, GetDbValue(ApplicationUserProfileId));
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileTopMenuItems]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileTopMenuItemsWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileExcludedMenuItems(long ApplicationUserProfileId)
		{
			// Passing null selects the result without audit fields.
			return ByApplicationUserProfileExcludedMenuItems(ApplicationUserProfileId, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileExcludedMenuItems(long ApplicationUserProfileId, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return ByApplicationUserProfileExcludedMenuItems(ApplicationUserProfileId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileExcludedMenuItems(long ApplicationUserProfileId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// The profile id is matched against the excluded-items link.
			parameters.AddInParameter("ApplicationUserProfileId", DbType.Int64, GetDbValue(ApplicationUserProfileId));
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileExcludedMenuItems]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileExcludedMenuItemsWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileIncludedMenuItems(long ApplicationUserProfileId)
		{
			// Passing null selects the result without audit fields.
			return ByApplicationUserProfileIncludedMenuItems(ApplicationUserProfileId, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileIncludedMenuItems(long ApplicationUserProfileId, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return ByApplicationUserProfileIncludedMenuItems(ApplicationUserProfileId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileIncludedMenuItems(long ApplicationUserProfileId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// The profile id is matched against the included-items link.
			parameters.AddInParameter("ApplicationUserProfileId", DbType.Int64, GetDbValue(ApplicationUserProfileId));
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileIncludedMenuItems]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileIncludedMenuItemsWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileQuickAccessLinks(long ApplicationUserProfileId)
		{
			// Passing null selects the result without audit fields.
			return ByApplicationUserProfileQuickAccessLinks(ApplicationUserProfileId, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileQuickAccessLinks(long ApplicationUserProfileId, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return ByApplicationUserProfileQuickAccessLinks(ApplicationUserProfileId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure.The stored procedure may return 0,1 or more rows.
		/// </summary>
		/// <param name="ApplicationUserProfileId">
		/// IN: Foreign key parameter for table MenuItem
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> ByApplicationUserProfileQuickAccessLinks(long ApplicationUserProfileId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// The profile id is matched against the quick-access link. GetAllQuickAccessLinks
			// reads the same kind of rows for all profiles at once.
			parameters.AddInParameter("ApplicationUserProfileId", DbType.Int64, GetDbValue(ApplicationUserProfileId));
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileQuickAccessLinks]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemByApplicationUserProfileQuickAccessLinksWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure, this stored procedure reads a collection of all records 
		/// </summary>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> GetAll()
		{
			// Passing null selects the result without audit fields.
			return GetAll(null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure, this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> GetAll(bool? GetAuditFields)
		{
			// Caches are not bypassed by default, so a repeated call may return a cached list.
			return GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure, this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList("[dbo].[MenuItemGetAll]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList("[dbo].[MenuItemGetAllWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure with Table Type parameters,this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="MenuItemIds">
		/// IN: generic param for MenuItemIds
		/// </param>
		/// <param name="StartIdx">
		/// IN: Starting Idx for hierarchical filter.
		/// </param>
		/// <param name="EndIdx">
		/// IN: Ending Idx for hierarchical filter.
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> BulkLoad(EntityIdListDataRecord MenuItemIds, long? StartIdx, long? EndIdx)
		{
			// Passing null selects the result without audit fields.
			return BulkLoad(MenuItemIds, StartIdx, EndIdx, null);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure with Table Type parameters,this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="MenuItemIds">
		/// IN: generic param for MenuItemIds
		/// </param>
		/// <param name="StartIdx">
		/// IN: Starting Idx for hierarchical filter.
		/// </param>
		/// <param name="EndIdx">
		/// IN: Ending Idx for hierarchical filter.
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> BulkLoad(EntityIdListDataRecord MenuItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			// Caches are not bypassed by default.
			return BulkLoad(MenuItemIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		/// <summary>
		/// Reads multiple instances of MenuItem by executing SQL stored procedure with Table Type parameters,this stored procedure reads a collection of all records 
		/// </summary>
		/// <param name="MenuItemIds">
		/// IN: generic param for MenuItemIds
		/// </param>
		/// <param name="StartIdx">
		/// IN: Starting Idx for hierarchical filter.
		/// </param>
		/// <param name="EndIdx">
		/// IN: Ending Idx for hierarchical filter.
		/// </param>
		/// <param name="GetAuditFields">
		/// IN: Flag determining if the Audit fields (CreatedOn, CreatedBy,ModifiedOn, ModifiedBy) should be returned
		/// </param>
		/// <param name="ignoreCaches">
		/// Flag indicating if the caches should be overriten and db operations happen
		/// </param>
		/// <returns>
		/// OUT:  EntityList<MenuItem>
		/// </returns>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// see throws for enclosed methods for statements.Append
		/// </exception>
		public virtual EntityList<MenuItem> BulkLoad(EntityIdListDataRecord MenuItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuItem> result;
			var parameters = new RepositoryParameterCollection();
			// The id list travels as one table-valued parameter. DbType.Object leaves the
			// structured type to the provider.
			parameters.AddInParameter("MenuItemIds", DbType.Object,
				GetDbValue(MenuItemIds));
			// When no id list is given, a plain null replaces whatever GetDbValue produced, so the
			// procedure receives a null table rather than an empty one.
			if(MenuItemIds == null)
				parameters.Last().Value = null; // pass null value if input table is null
			// A missing start index defaults to 1, the lower bound of the hierarchical range. The
			// bound itself is applied inside the procedure.
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
			// A missing end index defaults to long.MaxValue, which leaves the range open at the
			// top. For example, StartIdx null and EndIdx 50 send the range 1 to 50, and both null
			// send 1 to long.MaxValue.
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : long.MaxValue));
			// Null and false both select the procedure without audit fields.
			if((GetAuditFields != null) && ((bool)GetAuditFields))
	 			result = GetCustomList(parameters, "[dbo].[MenuItemBulkLoad]", ignoreCaches, true); 
			// custom SP
			else 	// switch to SP without audit fields
	 			result = GetCustomList(parameters, "[dbo].[MenuItemBulkLoadWithoutAuditFields]", ignoreCaches, false); 
			// custom SP
			return result;
		}

		#endregion CustomMethods
	}

}
