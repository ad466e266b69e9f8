using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Linq;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// Repository implementation for CategoryTypeRefData
    /// </summary>
    [GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CategoryTypeRefDataRepositoryGenerated : EntityRepository<CategoryTypeRefData>
    {
    
        /// <summary>
        /// This datastore procedure is used to persist the supplied entity values
        /// into database during a create operation.
        /// </summary>
        public const string PROC_INSERT = "dbo.CategoryTypeRefDataInsert";
        /// <summary>
        /// This datastore procedure is used to update the persisted datastore values for the
        /// supplied entity.
        /// </summary>
        public const string PROC_UPDATE = "dbo.CategoryTypeRefDataUpdate";
        /// <summary>
        ///  This datastore procedure is used to delete the persisted value in
        ///  the datastore for the supplied <c>Code</c>
        /// </summary>
        public const string PROC_DELETE = "dbo.CategoryTypeRefDataDelete";
        
        ///<summary>
        /// Constructor
        /// </summary>
        public CategoryTypeRefDataRepositoryGenerated(string databaseName): base(databaseName)
        {
        }
    
        
        /// <summary>
        /// The datastore procedure to use to persist the entity state to datastore during a
        /// create operation.
        /// </summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }
        
        /// <summary>
        /// The datastore procedure to use to persist the entity state to datastore during a
        /// update operation.
        /// </summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }
        
        /// <summary>
        /// The datastore procedure to use to persist the entity state to datastore during a
        /// delete operation.
        /// </summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }
        

                /// <summary>
                /// Creates a list of the names of those types that reference this entity through a
                /// relationship property. This method is used internally by the framework to 
                /// manage references before deleting an entity.
                /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> names = new List<string>();
            
            return names;
        }
    
        /// <summary>
        /// Used internally by the framework to add common parameters during insert
        /// and update operations. Please do not call explicitly.
        /// </summary>
        private void AddCommonParameters(DbCommand command, CategoryTypeRefData entity, int mode)
        {
                Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
        
            
                Database.AddInParameter(command, "Scope", DbType.String, GetDbValue(entity.Scope));
        
            
                Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
        
            
                Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
        
            
                Database.AddInParameter(command, "IsActive", DbType.Boolean, GetDbValue(entity.IsActive));
        
            
                Database.AddInParameter(command, "HtmlCode", DbType.String, GetDbValue(entity.HtmlCode));
        
            
                Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
        
            
                Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        
        }
    
        /// <summary>
        /// Used internally by the framework to supply additional parameters
        /// prior to initiating an insert operation. Please do not call explicitly.
        /// </summary>
        protected override void AddInsertParameters(DbCommand command, CategoryTypeRefData entity)
        {
            AddCommonParameters(command, entity, 1);
        
        }
    
        /// <summary>
        /// Used internally by the framework to supply additional parameters
        /// prior to initiating an update operation. Please do not call explicitly.
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, CategoryTypeRefData entity)
        {
            AddCommonParameters(command, entity, 2);
        
        }

        /// <summary>
        /// Used internally by the framework to supply additional parameters
        /// prior to initiating a delete operation. Please do not call explicitly.
        /// </summary>
        protected override void AddDeleteParameters(DbCommand command, CategoryTypeRefData entity)
        {
            
        }

        /// <summary>
        /// This method can be implemented to perform any operation just prior
        /// to the persistence layer performing an insert. Please note that at this
        /// stage you cannot access any of the managed child collection properties
        /// since we are not in a transaction context. However, you could modify
        /// values of primitive, reference type and complex type properties. 
        /// </summary>
        protected override void OnBeforeInsert(CategoryTypeRefData entity){ }
    
        /// <summary>
        /// This method can be implemented to perform any operation just prior
        /// to the persistence layer performing an update. Please note that at this
        /// stage you cannot access any of the managed child collection properties
        /// since we are not in a transaction context. However, you could modify
        /// values of primitive, reference type and complex type properties. 
        /// </summary>
        protected override void OnBeforeUpdate(CategoryTypeRefData entity){ }
    
    
        /// <summary>
        /// Used internally by the framework to perform any cleanup operation
        /// after the persistence layer has finished calling the <c>insert</c>
        /// datastore procedure. Please do not call explicitly.
        /// </summary>
        protected override void InsertChildren(CategoryTypeRefData entity)
        {
            
        }
        
        /// <summary>
        /// Used internally by the framework to perform any cleanup operation
        /// after the persistence layer has finished calling the <c>update</c>
        /// datastore procedure. Please do not call explicitly.
        /// </summary>
        public override void UpdateChildrenReference(CategoryTypeRefData entity)
        {
            base.UpdateChildrenReference(entity);
            
        }
        
        /// <summary>
        /// Used internally by the framework to perform any cleanup operation
        /// after the persistence layer has finished calling the <c>update</c>
        /// datastore procedure. Please do not call explicitly.
        /// </summary>
        protected override void UpdateChildren(CategoryTypeRefData entity)
        {
            
        }

        /// <summary>
        /// Used internally by the framework to perform any cleanup operation
        /// after the persistence layer has finished calling the <c>delete</c>
        /// datastore procedure. Please do not call explicitly.
        /// </summary>
        protected override void DeleteChildren(CategoryTypeRefData entity)
        {
            
        }
        
	    /// <summary>
        /// Used internally by the framework to refresh the localized resource values
        /// after the persistence layer has finished persisting the entity.
        /// Please do not call explicitly.
        /// </summary>
        protected override void RefreshResources(CategoryTypeRefData entity)
        {
            StringBuilder deleteInvalidLanguageList = new StringBuilder();
            #region Name
            if(true)
            {
                deleteInvalidLanguageList.Length = 0;
                foreach (System.Globalization.CultureInfo cultureCode in entity.Name.Values.Keys)
                {
                    deleteInvalidLanguageList.Append((deleteInvalidLanguageList.Length > 0 ? "," : "") + "\'"+cultureCode.Name.Replace("'", "''") + "\'");
                }

                using(DbCommand command = Database.GetSqlStringCommand("Delete from [CategoryTypeRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name" + (deleteInvalidLanguageList.Length > 0 ? string.Format(" and [ColumnLanguage] NOT IN ({0})", deleteInvalidLanguageList.ToString()) : "")))
                {
                    Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                    Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Name"));
                    Database.ExecuteNonQuery(command);
                }

                foreach (System.Globalization.CultureInfo cultureCode in entity.Name.Values.Keys)
                {
                    using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
                    {
                        Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("CategoryTypeRefData"));
                        Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                        Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Name"));
                        Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(cultureCode.Name));
                        Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Name.Values[cultureCode]));
                        Database.ExecuteNonQuery(command);
                    }
                }
            }
            #endregion
        
            #region Scope
            if(true)
            {
                deleteInvalidLanguageList.Length = 0;
                foreach (System.Globalization.CultureInfo cultureCode in entity.Scope.Values.Keys)
                {
                    deleteInvalidLanguageList.Append((deleteInvalidLanguageList.Length > 0 ? "," : "") + "\'"+cultureCode.Name.Replace("'", "''") + "\'");
                }

                using(DbCommand command = Database.GetSqlStringCommand("Delete from [CategoryTypeRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name" + (deleteInvalidLanguageList.Length > 0 ? string.Format(" and [ColumnLanguage] NOT IN ({0})", deleteInvalidLanguageList.ToString()) : "")))
                {
                    Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                    Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Scope"));
                    Database.ExecuteNonQuery(command);
                }

                foreach (System.Globalization.CultureInfo cultureCode in entity.Scope.Values.Keys)
                {
                    using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
                    {
                        Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("CategoryTypeRefData"));
                        Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                        Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Scope"));
                        Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(cultureCode.Name));
                        Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Scope.Values[cultureCode]));
                        Database.ExecuteNonQuery(command);
                    }
                }
            }
            #endregion
        
            #region Description
            if(entity.Description != null)
            {
                deleteInvalidLanguageList.Length = 0;
                foreach (System.Globalization.CultureInfo cultureCode in entity.Description.Values.Keys)
                {
                    deleteInvalidLanguageList.Append((deleteInvalidLanguageList.Length > 0 ? "," : "") + "\'"+cultureCode.Name.Replace("'", "''") + "\'");
                }

                using(DbCommand command = Database.GetSqlStringCommand("Delete from [CategoryTypeRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name" + (deleteInvalidLanguageList.Length > 0 ? string.Format(" and [ColumnLanguage] NOT IN ({0})", deleteInvalidLanguageList.ToString()) : "")))
                {
                    Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                    Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
                    Database.ExecuteNonQuery(command);
                }

                foreach (System.Globalization.CultureInfo cultureCode in entity.Description.Values.Keys)
                {
                    using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
                    {
                        Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("CategoryTypeRefData"));
                        Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                        Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
                        Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(cultureCode.Name));
                        Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Description.Values[cultureCode]));
                        Database.ExecuteNonQuery(command);
                    }
                }
            }
            else
            {
                using(DbCommand command = Database.GetSqlStringCommand("Delete from [CategoryTypeRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name"))
                {
                    Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                    Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
                    Database.ExecuteNonQuery(command);
                }
            }
            #endregion
        
            #region HtmlCode
            if(entity.HtmlCode != null)
            {
                deleteInvalidLanguageList.Length = 0;
                foreach (System.Globalization.CultureInfo cultureCode in entity.HtmlCode.Values.Keys)
                {
                    deleteInvalidLanguageList.Append((deleteInvalidLanguageList.Length > 0 ? "," : "") + "\'"+cultureCode.Name.Replace("'", "''") + "\'");
                }

                using(DbCommand command = Database.GetSqlStringCommand("Delete from [CategoryTypeRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name" + (deleteInvalidLanguageList.Length > 0 ? string.Format(" and [ColumnLanguage] NOT IN ({0})", deleteInvalidLanguageList.ToString()) : "")))
                {
                    Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                    Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
                    Database.ExecuteNonQuery(command);
                }

                foreach (System.Globalization.CultureInfo cultureCode in entity.HtmlCode.Values.Keys)
                {
                    using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
                    {
                        Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("CategoryTypeRefData"));
                        Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                        Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
                        Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(cultureCode.Name));
                        Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.HtmlCode.Values[cultureCode]));
                        Database.ExecuteNonQuery(command);
                    }
                }
            }
            else
            {
                using(DbCommand command = Database.GetSqlStringCommand("Delete from [CategoryTypeRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name"))
                {
                    Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                    Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
                    Database.ExecuteNonQuery(command);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Internally used by the framework to manage resource possessing properties.
        /// </summary>
        public Dictionary<System.Globalization.CultureInfo, string> LoadResources(CategoryTypeRefData entity, string fieldName)
        {            
            Dictionary<System.Globalization.CultureInfo, string> localizedValues = new Dictionary<System.Globalization.CultureInfo, string>();

            using (DbCommand command = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [CategoryTypeRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [ColumnName] = @Name"))
            {
                Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
                Database.AddInParameter(command, "Name", DbType.String, GetDbValue(fieldName));

                using (IDataReader reader = Database.ExecuteReader(command))
                {
                    if(reader.Read())
                    {
                        do
                        {
                            string cultureCode = BaseEntity.GetString(reader, "ColumnLanguage");
                            string cultureValue = BaseEntity.GetString(reader, "ColumnValue");

                            localizedValues.Add(System.Globalization.CultureInfo.GetCultureInfo(cultureCode), cultureValue);
                        }
                        while(reader.Read());

                        reader.Close();
                    }
                }
            }

            return localizedValues;
        }
        
        /// <summary>
        /// Create an empty <see cref="CommonLibrary.Entities.InsertTable{T}"/> typed as <see cref="CategoryTypeRefData"/> for this 
        /// repository. The method returns <see cref="CategoryTypeRefDataInsertTable"/>
        /// </summary>
        /// <returns><see cref="CategoryTypeRefDataInsertTable"/></returns>
        protected override InsertTable<CategoryTypeRefData> CreateInsertTable()
        {
            return new CategoryTypeRefDataInsertTable();
        }
        
        /// <summary>
        /// Create an empty <see cref="CommonLibrary.Entities.UpdateTable{T}"/> typed as <see cref="CategoryTypeRefData"/> for this 
        /// repository. The method returns <see cref="CategoryTypeRefDataUpdateTable"/>
        /// </summary>
        /// <returns><see cref="CategoryTypeRefDataUpdateTable"/></returns>
        protected override UpdateTable<CategoryTypeRefData> CreateUpdateTable()
        {
            return new CategoryTypeRefDataUpdateTable();
        }
        
        /// <summary>
        /// Returns the name of the CUD procedure that should be used to insert/update/delete data in the database in bulk
        /// for <see cref="CategoryTypeRefData" />. Please refer to the procedure itself to understand what type of table variable is
        /// accepted by it.
        /// </summary>
        /// <returns></returns>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CategoryTypeRefDataBulkCUD]";
        }
    
    	    	/// <summary>
	    	/// This methods executes the CategoryTypeRefDataGetAllCodes Datastore procedure and returns a list of CategoryTypeRefDataGetAllCodesQueryResultSet
	    	/// instances from the backing datastore.    	
	    	/// </summary>
	    	/// <returns>List of <see cref="CategoryTypeRefDataGetAllCodesQueryResultSet" /> instances</returns>
			public virtual PagedList<CategoryTypeRefDataGetAllCodesQueryResultSet> CategoryTypeRefDataGetAllCodes()
			{
			    return this.CategoryTypeRefDataGetAllCodes(false);
			}
			
    	/// <summary>
    	/// This methods executes the CategoryTypeRefDataGetAllCodes Datastore procedure and returns a list of CategoryTypeRefDataGetAllCodesQueryResultSet
    	/// instances from the backing datastore.    	
    	/// </summary>
    	/// <param name="ignoreCaches">A flag to force using the data store to fetch the latest values</param>
    	/// <returns>List of <see cref="CategoryTypeRefDataGetAllCodesQueryResultSet" /> instances</returns>
			public virtual PagedList<CategoryTypeRefDataGetAllCodesQueryResultSet> CategoryTypeRefDataGetAllCodes(bool ignoreCaches)
			{			
			    PagedList<CategoryTypeRefDataGetAllCodesQueryResultSet> resultList = this.GetCustomList<CategoryTypeRefDataGetAllCodesQueryResultSet>("[dbo].[CategoryTypeRefDataCategoryTypeRefDataGetAllCodes]", ignoreCaches);
			    return resultList;
			}
			    	
    
        
		/// <summary>
		/// This method loads the persisted instance of the entity with the defined primary key(s)
		/// without the audit fields.
		/// </summary>
		/// <param name="Code">Value to be passed to the Code parameter of the stored procedure</param>
		/// <returns>A <see cref="CategoryTypeRefData"/> type</returns>
		public virtual CategoryTypeRefData GetById (System.String Code)
		{			
		    return this.GetById (Code, null, false);
		}
    
		/// <summary>
		/// This method loads the persisted instance of the entity with the defined primary key(s).
		/// </summary>
		/// <param name="Code">Value to be passed to the Code parameter of the stored procedure</param>
		/// <param name="GetAuditFields">This will cause the audit fields such as Created, CreatedBy, Modified, ModifiedBy to be populated.</param>
		/// <returns>A <see cref="CategoryTypeRefData"/> type</returns>
		public virtual CategoryTypeRefData GetById (System.String Code, bool? GetAuditFields)
		{
			return this.GetById (Code, GetAuditFields, false);
		}
    
		/// <summary>
		/// This method loads the persisted instance of the entity with the defined primary key(s).
		/// </summary>
		/// <param name="Code">Value to be passed to the Code parameter of the stored procedure</param>
		/// <param name="GetAuditFields">This will cause the audit fields like Created, CreatedBy, Modified, ModifiedBy to be populated.</param>
		/// <param name="ignoreCaches">This informs the Api to reload objects from the database, recompute cache values</param>
		/// <returns>A <see cref="CategoryTypeRefData"/> type</returns>
		public virtual CategoryTypeRefData GetById (System.String Code, bool? GetAuditFields, bool ignoreCaches)
		{
			CategoryTypeRefData entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Code", DbType.String, GetDbValue(Code));
			
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    entity = GetCustom(parameters, "[dbo].[CategoryTypeRefDataGetById]", ignoreCaches, true);
			}
			else
			{
			    entity = GetCustom(parameters, "[dbo].[CategoryTypeRefDataGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			
			return entity;
		}
		
		/// <summary>
		/// This method loads all persisted instances of <see cref="CategoryTypeRefData"/> as a <see cref="CommonLibrary.Entities.EntityList{T}"/>
		/// </summary>
		/// <returns>A strongly typed <see cref="CommonLibrary.Entities.EntityList{T}"/> type</returns>
		public virtual EntityList<CategoryTypeRefData> GetAll ()
		{
			return this.GetAll(null, false);
		}
		
		/// <summary>
		/// This method loads all persisted instances of <see cref="CategoryTypeRefData"/> as a <see cref="CommonLibrary.Entities.EntityList{T}"/>
		/// </summary>
		/// <param name="GetAuditFields">If set to true the audit fields are loaded by the framework</param>
		/// <returns>A strongly typed <see cref="CommonLibrary.Entities.EntityList{T}"/> type</returns>
		public virtual EntityList<CategoryTypeRefData> GetAll (bool? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// This method loads all persisted instances of <see cref="CategoryTypeRefData"/> as a <see cref="CommonLibrary.Entities.EntityList{T}"/>
		/// </summary>
		/// <param name="GetAuditFields">If set to true the audit fields are loaded by the framework</param>
		/// <param name="ignoreCaches">This informs the Api to reload objects from the database, recompute cache values</param>
		/// <returns>A strongly typed <see cref="CommonLibrary.Entities.EntityList{T}"/> type</returns>
		public virtual EntityList<CategoryTypeRefData> GetAll (bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CategoryTypeRefData> results;
			
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    results = GetCustomList("[dbo].[CategoryTypeRefDataGetAll]", ignoreCaches, true);
			}
			else
			{
			    results = GetCustomList("[dbo].[CategoryTypeRefDataGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			
			return results;
		}
		
		/// <summary>
		/// This method loads the persisted instances of <see cref="CategoryTypeRefData"/> as
		/// defined by the id list in the <paramref name="CategoryTypeRefDataIds">list</paramref>.
		/// </summary>
		/// <param name="CategoryTypeRefDataIds">This is a list of primary id's to be included in the result.</param>
		/// <param name="StartIdx">The index to begin loading from, 1 when not supplied</param>
		/// <param name="EndIdx">The index to stop loading at, unbounded when not supplied</param>
		/// <returns></returns>
		public virtual EntityList<CategoryTypeRefData> BulkLoad (EntityIdListDataRecord CategoryTypeRefDataIds, long? StartIdx, long? EndIdx)
		{
			return this.BulkLoad(CategoryTypeRefDataIds, StartIdx, EndIdx, null, false);
		}
		
		/// <summary>
		/// This method loads the persisted instances of <see cref="CategoryTypeRefData"/> as
		/// defined by the id list in the <paramref name="CategoryTypeRefDataIds">list</paramref>.
		/// </summary>
		/// <param name="CategoryTypeRefDataIds">This is a list of primary id's to be included in the result.</param>
		/// <param name="StartIdx">The index to begin loading from, 1 when not supplied</param>
		/// <param name="EndIdx">The index to stop loading at, unbounded when not supplied</param>
		/// <param name="GetAuditFields">If set to true the audit fields are loaded by the framework</param>
		/// <returns></returns>
		public virtual EntityList<CategoryTypeRefData> BulkLoad (EntityIdListDataRecord CategoryTypeRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return this.BulkLoad(CategoryTypeRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		/// <summary>
		/// This method loads the persisted instances of <see cref="CategoryTypeRefData"/> as
		/// defined by the id list in the <paramref name="CategoryTypeRefDataIds">list</paramref>.
		/// </summary>
		/// <param name="CategoryTypeRefDataIds">This is a list of primary id's to be included in the result.</param>
		/// <param name="StartIdx">The index to begin loading from, 1 when not supplied</param>
		/// <param name="EndIdx">The index to stop loading at, unbounded when not supplied</param>
		/// <param name="GetAuditFields">If set to true the audit fields are loaded by the framework</param>
		/// <param name="ignoreCaches">This informs the Api to reload objects from the database, recompute cache values</param>
		/// <returns></returns>
		public virtual EntityList<CategoryTypeRefData> BulkLoad (EntityIdListDataRecord CategoryTypeRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CategoryTypeRefData> results;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CategoryTypeRefDataIds", DbType.Object, GetDbValue(CategoryTypeRefDataIds));
			if(CategoryTypeRefDataIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? long.MaxValue : EndIdx));
			
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
			    results = GetCustomList(parameters, "[dbo].[CategoryTypeRefDataBulkLoad]", ignoreCaches, true);
			}
			else
			{
			    results = GetCustomList(parameters, "[dbo].[CategoryTypeRefDataBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			
			return results;
		}
    }
}
