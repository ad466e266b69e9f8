namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Helpers;
	


	
    [global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class SystemObjectRepositoryGenerated : EntityRepository<SystemObject>
	{
        #region Consts

        /// <summary>
        /// Insert, update and delete go through these stored procedures, so their parameter names
        /// must match AddCommonParameters.
        /// </summary>
        public const string PROC_INSERT = "dbo.SystemObjectInsert";
		public const string PROC_UPDATE = "dbo.SystemObjectUpdate";
		public const string PROC_DELETE = "dbo.SystemObjectDelete";

        #endregion

        #region Constructors

        public SystemObjectRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        #endregion

		#region Repository Properties
		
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
        #endregion

		#region Referential integrity

        /// <summary>
        /// No other entity type is listed as holding references to SystemObject.
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var l = new List<string>();
			return l;
        }

        #endregion

		#region Insert And Update Common Parameters methods

        /// <summary>
        /// Mode 2 is update and adds the Id; mode 1 is insert, where Id is left to the insert
        /// procedure. PersistOrder is always sent.
        /// </summary>
        private void AddCommonParameters(DbCommand command, SystemObject entity, int mode)
        {
			if (mode == 2){
				this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id)); 
			}
			this.Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name)); 
			this.Database.AddInParameter(command, "ShowInManagement", DbType.Boolean, GetDbValue(entity.ShowInManagement)); 
			this.Database.AddInParameter(command, "ShowInGlobal", DbType.Boolean, GetDbValue(entity.ShowInGlobal)); 
			this.Database.AddInParameter(command, "SentenceCode", DbType.String, GetDbValue(entity.SentenceCode)); 
			this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder)); 
        }
		
		protected override void AddInsertParameters(DbCommand command, SystemObject entity)
		{
		    AddCommonParameters(command, entity, 1);
		}
				
		protected override void AddUpdateParameters(DbCommand command, SystemObject entity)
		{
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, SystemObject entity)
        {
			this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id)); 
        }


        #endregion
        #region OnBeforePersist methods
			
		protected override void OnBeforeInsert(SystemObject entity)
		{
		}
		
		protected override void OnBeforeUpdate(SystemObject entity)
		{
		}

        #endregion
		
        #region Children persisting methods
        
		protected override void InsertChildren(SystemObject entity)
		{
		}
		
        public override void UpdateChildrenReference(SystemObject entity)
        {
            base.UpdateChildrenReference(entity);
		}
		
		protected override void UpdateChildren(SystemObject entity)
		{
		}
		
		protected override void DeleteChildren(SystemObject entity)
		{

		}

        #endregion

        #region Object Creation for Bulk Save methods
        
		protected override InsertTable<SystemObject> CreateInsertTable()
		{
			return new SystemObjectInsertTable();
		}
		
		protected override UpdateTable<SystemObject> CreateUpdateTable()
		{
			return new SystemObjectUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			// Bulk create, update and delete run through this one procedure, fed by the tables
			// from CreateInsertTable and CreateUpdateTable.
			return "[dbo].[SystemObjectBulkCUD]";
		}
		
        #endregion

        #region Finders
		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GenerateGetAll template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> GetAllSystemObjects()
		{
			return GetAllSystemObjects(null, false);
		}

		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GenerateGetAll template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> GetAllSystemObjects(bool? GetAuditFields)
		{
			return GetAllSystemObjects(GetAuditFields, false);
		}

		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GenerateGetAll template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> GetAllSystemObjects(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<SystemObject> result;
			// A null GetAuditFields counts as false, so the procedure without audit fields is
			// used.
			if (GetAuditFields != null && GetAuditFields.Value == true)
			{
				result = this.GetCustomList( "[dbo].[SystemObjectGetAllSystemObjects]", ignoreCaches, true);
			}
			else
			{
				result = this.GetCustomList( "[dbo].[SystemObjectGetAllSystemObjectsWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GetListCustom object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="PagedList<GetSystemObjectsThatAreVisibleInQueryResultSet>"/>
		/// </returns>
		public virtual PagedList<GetSystemObjectsThatAreVisibleInQueryResultSet> GetSystemObjectsThatAreVisibleIn()
		{
			return GetSystemObjectsThatAreVisibleIn(null, null, false);
		}

		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GetListCustom object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="PagedList<GetSystemObjectsThatAreVisibleInQueryResultSet>"/>
		/// </returns>
		public virtual PagedList<GetSystemObjectsThatAreVisibleInQueryResultSet> GetSystemObjectsThatAreVisibleIn(bool? InGlobal, bool? InManagement)
		{
			return GetSystemObjectsThatAreVisibleIn(InGlobal, InManagement, false);
		}

		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GetListCustom object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="PagedList<GetSystemObjectsThatAreVisibleInQueryResultSet>"/>
		/// </returns>
		public virtual PagedList<GetSystemObjectsThatAreVisibleInQueryResultSet> GetSystemObjectsThatAreVisibleIn(bool? InGlobal, bool? InManagement, bool ignoreCaches)
		{
			PagedList<GetSystemObjectsThatAreVisibleInQueryResultSet> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			// A null filter is passed to the procedure as is; how null is read is up to the
			// procedure.
			parameters.AddInParameter("InGlobal", DbType.Boolean, GetDbValue(InGlobal)); 
			parameters.AddInParameter("InManagement", DbType.Boolean, GetDbValue(InManagement)); 
			result = this.GetCustomList<GetSystemObjectsThatAreVisibleInQueryResultSet>(parameters, "[dbo].[SystemObjectGetSystemObjectsThatAreVisibleIn]", ignoreCaches);
			return result;
		}
		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GetListCustomSearch object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="args">
		/// A <see cref="SystemObjectSearchQueryParameters"/>
		/// Arguments used for selecting entities from database.
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> SystemObjectSearch()
		{
			return SystemObjectSearch(null, false);
		}

		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GetListCustomSearch object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="args">
		/// A <see cref="SystemObjectSearchQueryParameters"/>
		/// Arguments used for selecting entities from database.
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> SystemObjectSearch(SystemObjectSearchQueryParameters args)
		{
			return SystemObjectSearch(args, false);
		}

		/// <summary>
		/// Performs custom logic for selecting entities from SystemObject table. Assumes that the stored 
		/// procedure is generated based on the GetListCustomSearch object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="args">
		/// A <see cref="SystemObjectSearchQueryParameters"/>
		/// Arguments used for selecting entities from database.
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> SystemObjectSearch(SystemObjectSearchQueryParameters args, bool ignoreCaches)
		{
			EntityList<SystemObject> result;
			// A null args is replaced with empty parameters, so the search runs with a null text
			// and without audit fields.
			if (args == null)
			{
				args = new SystemObjectSearchQueryParameters();
			}
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			// AddJokerCharToTextFields decides whether the wildcard is added to the text before it
			// is sent.
			parameters.AddInParameter("QuickSearchText", DbType.String, GetDbValue(args.QuickSearchText, args.AddJokerCharToTextFields)); 
			if (args.GetAuditFields != null && args.GetAuditFields.Value == true)
			{
				result = this.GetCustomList( parameters, "[dbo].[SystemObjectSystemObjectSearch]", ignoreCaches, true, null);
			}
			else
			{
				result = this.GetCustomList( parameters, "[dbo].[SystemObjectSystemObjectSearchWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}

        /// <summary>
        /// Gets SystemObject from the database based on the supplied id.
        /// </summary>
        /// <param name="ignoreCaches"></param>
        /// <param name="GetAuditFields"></param>
        /// <returns>
        /// Returns the retrieved entity or null if none is found.
        /// </returns>
        public override SystemObject GetById(long Id)
		{
			return GetById(Id, null, false);
		}

        /// <summary>
        /// Gets SystemObject from the database based on the supplied id.
        /// </summary>
        /// <param name="ignoreCaches"></param>
        /// <param name="GetAuditFields"></param>
        /// <returns>
        /// Returns the retrieved entity or null if none is found.
        /// </returns>
        public override SystemObject GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

        /// <summary>
        /// Gets SystemObject from the database based on the supplied id.
        /// </summary>
        /// <param name="ignoreCaches"></param>
        /// <param name="GetAuditFields"></param>
        /// <returns>
        /// Returns the retrieved entity or null if none is found.
        /// </returns>
        public override SystemObject GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			SystemObject result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id)); 
            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustom(parameters, "[dbo].[SystemObjectGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[SystemObjectGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
		}
		/// <summary>
		/// Gets all SystemObject entities from the database.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// Gets all SystemObject entities from the database.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Gets all SystemObject entities from the database.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<SystemObject> result;
			if (GetAuditFields != null && GetAuditFields.Value == true)
			{
				result = this.GetCustomList( "[dbo].[SystemObjectGetAll]", ignoreCaches, true);
			}
			else
			{
				result = this.GetCustomList( "[dbo].[SystemObjectGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		/// <summary>
		/// Avoids fetching from the database the complete object graph except for the IDs. Assumes that the stored 
		/// procedure is generated based on the GetListCustom object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="StartIdx">
		/// A <see cref="System.Int64"/>
		/// </param>
		/// <param name="EndIdx">
		/// A <see cref="System.Int64"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SystemObjectIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(SystemObjectIds, StartIdx, EndIdx, null, false);
		}

		/// <summary>
		/// Avoids fetching from the database the complete object graph except for the IDs. Assumes that the stored 
		/// procedure is generated based on the GetListCustom object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="StartIdx">
		/// A <see cref="System.Int64"/>
		/// </param>
		/// <param name="EndIdx">
		/// A <see cref="System.Int64"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SystemObjectIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(SystemObjectIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Avoids fetching from the database the complete object graph except for the IDs. Assumes that the stored 
		/// procedure is generated based on the GetListCustom object template.
		/// </summary>
		/// <param name="ignoreCaches">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="GetAuditFields">
		/// A <see cref="System.Boolean"/>
		/// </param>
		/// <param name="StartIdx">
		/// A <see cref="System.Int64"/>
		/// </param>
		/// <param name="EndIdx">
		/// A <see cref="System.Int64"/>
		/// </param>
		/// <returns>
		/// A <see cref="EntityList<SystemObject>"/>
		/// </returns>
		public virtual EntityList<SystemObject> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SystemObjectIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<SystemObject> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("SystemObjectIds", DbType.Object, GetDbValue(SystemObjectIds)); 
			if (SystemObjectIds == null)
            {
                // A null id list is sent as a null parameter value rather than whatever GetDbValue
                // returned for null.
                parameters.Last().Value = null;                  				
            }
            // Open bounds default to the full range: StartIdx 1 and EndIdx Int64.MaxValue, so
            // BulkLoad(ids, null, null) returns every match.
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx)); 
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue : EndIdx)); 
			if (GetAuditFields != null && GetAuditFields.Value == true)	
			{
				result = this.GetCustomList( parameters, "[dbo].[SystemObjectBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				result = this.GetCustomList( parameters, "[dbo].[SystemObjectBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion
	}
}
