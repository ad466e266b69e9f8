using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;

namespace Fenlalio.ReferenceData.Entities.Core
{  
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CultureRefDataRepositoryGenerated : EntityRepository<CultureRefData>
    {
        /// <summary>
        /// Constains the name of the procedure that executes an insert into a CultureRefData table.
        /// </summary>
        public const string PROC_INSERT = "dbo.CultureRefDataInsert";
        /// <summary>
        /// Constains the name of the procedure that executes an update to a CultureRefData table.
        /// </summary>
        public const string PROC_UPDATE = "dbo.CultureRefDataUpdate";
        /// <summary>
        /// Constains the name of the procedure that deletes a CultureRefData from the database.
        /// </summary>
        public const string PROC_DELETE = "dbo.CultureRefDataDelete";

        /// <summary>
        /// Initializes a new instance of the <see cref="CultureRefDataRepository"/> class.
        /// </summary>
        /// <param name="databaseName">The name of the database where the entities should be saved/retreived.</param>
        public CultureRefDataRepositoryGenerated(string databaseName)
            : base(databaseName)
        { }

        #region ABtract Members

        /// <summary>
        /// Gets the name of the procedure that inserts an Entity in the datasource 
        /// </summary>
        /// <value>The name of the insert proc.</value>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        /// <summary>
        /// Gets the name of the save proc.
        /// </summary>
        /// <value>The name of the save proc.</value>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        /// <summary>
        /// Names the of the procedure that deletes an Entity in the datasource.
        /// </summary>
        /// <value>The name of the delete proc.</value>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        /// <summary>
        /// Gets the object names which have references to this table.
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            System.Collections.Generic.List<string> returnList =new System.Collections.Generic.List<string>();
            return returnList;
        }

        #endregion

        #region Update, Insert and Delete methods

        /// <summary>
        /// Adds the common parameters for insert and update
        /// </summary>
        private void AddCommonParameters(DbCommand command, CultureRefData entity, int mode)
        {
            this.Database.AddInParameter(command, "Description", DbType.String, this.GetDbValue(entity.Description));
            this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
            this.Database.AddInParameter(command, "IsActive", DbType.Boolean, this.GetDbValue(entity.IsActive));
            this.Database.AddInParameter(command, "HtmlCode", DbType.String, this.GetDbValue(entity.HtmlCode));
            this.Database.AddInParameter(command, "DefaultLanguage", DbType.String, this.GetDbValue(entity.DefaultLanguage));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Adds the parameters used for inserting an entity to the specified command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The data record.</param>
        protected override void AddInsertParameters(DbCommand command, CultureRefData entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Adds the parameters used for updating the specified command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The data record.</param>
        protected override void AddUpdateParameters(DbCommand command, CultureRefData entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }
        
        /// <summary>
        /// Adds the parameters used for deleting the specified command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="entity">The data record.</param>
        protected override void AddDeleteParameters(DbCommand command, CultureRefData entity)
        {
        }

        protected override void OnBeforeInsert(CultureRefData entity)
        {
        }

        protected override void OnBeforeUpdate(CultureRefData entity)
        {
        }

        /// <summary>
        /// Inserts the children of CultureRefData
        /// </summary>
        /// <param name="entity">The data record.</param>
        protected override void InsertChildren(CultureRefData entity)
        {
        }

         /// <summary>
        /// Updates the references of children. In this case the children are in memory but 
        /// are missing the reference to the parent.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public override void UpdateChildrenReference(CultureRefData entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// Updates the children of CultureRefData
        /// </summary>
        /// <param name="entity">The data record.</param>
        protected override void UpdateChildren(CultureRefData entity)
        {
            
        }

        /// <summary>
        /// Deletes the children of CultureRefData
        /// </summary>
        /// <param name="entity">The data record.</param>
        protected override void DeleteChildren(CultureRefData entity)
        {
        }
        #endregion
        #region localization
		/// <summary>
        /// Refreshes the value of the resource in the resource table for the specified entity.
        /// </summary>
        /// <param name="entity">An CultureRefData used to do the refresh.</param>
        protected override void RefreshResources(CultureRefData entity)
        {
			StringBuilder deleteWhere = new StringBuilder();
			List<string> deleteCultures = new List<string>();
			
            if (entity.Description != null)
            {
				foreach (System.Globalization.CultureInfo ci in entity.Description.Values.Keys)
				{
					deleteWhere.Append((deleteCultures.Count > 0 ? ", " : "") + "@Culture" + deleteCultures.Count);
					deleteCultures.Add(ci.Name);
				}

				using (DbCommand updateCommand = this.Database.GetSqlStringCommand(
					string.Format("Delete from [CultureRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name{0}", deleteCultures.Count > 0 ? " and [ColumnLanguage] NOT IN (" + deleteWhere.ToString() + ")" : "")))
				{
					this.Database.AddInParameter(updateCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
					this.Database.AddInParameter(updateCommand, "Name", DbType.String, this.GetDbValue("Description"));
					for (int index = 0; index < deleteCultures.Count; index++)
					{
						this.Database.AddInParameter(updateCommand, "Culture" + index, DbType.String, this.GetDbValue(deleteCultures[index]));
					}
					this.Database.ExecuteNonQuery(updateCommand);
				}

                foreach (System.Globalization.CultureInfo ci in entity.Description.Values.Keys)
                {
                    using (DbCommand command = this.Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
                    {
                        this.Database.AddInParameter(command, "Entity", DbType.String, this.GetDbValue("CultureRefData"));
                        this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
                        this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue("Description"));
                        this.Database.AddInParameter(command, "Culture", DbType.String, this.GetDbValue(ci.Name));
                        this.Database.AddInParameter(command, "Value", DbType.String, this.GetDbValue(entity.Description.Values[ci]));
                        this.Database.ExecuteNonQuery(command);
                    }
                }
            }
            else
            {
                using (DbCommand updateCommand = this.Database.GetSqlStringCommand(
                    "Delete from [CultureRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name"))
                {
                    this.Database.AddInParameter(updateCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
                    this.Database.AddInParameter(updateCommand, "Name", DbType.String, this.GetDbValue("Description"));
                    this.Database.ExecuteNonQuery(updateCommand);
                }
			}
			

			if (entity.HtmlCode != null)
            {
				deleteWhere.Clear();
				deleteCultures.Clear();
				foreach (System.Globalization.CultureInfo ci in entity.HtmlCode.Values.Keys)
				{
					deleteWhere.Append((deleteCultures.Count > 0 ? ", " : "") + "@Culture" + deleteCultures.Count);
					deleteCultures.Add(ci.Name);
				}

				using (DbCommand updateCommand = this.Database.GetSqlStringCommand(
					string.Format("Delete from [CultureRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name{0}", deleteCultures.Count > 0 ? " and [ColumnLanguage] NOT IN (" + deleteWhere.ToString() + ")" : "")))
				{
					this.Database.AddInParameter(updateCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
					this.Database.AddInParameter(updateCommand, "Name", DbType.String, this.GetDbValue("HtmlCode"));
					for (int index = 0; index < deleteCultures.Count; index++)
					{
						this.Database.AddInParameter(updateCommand, "Culture" + index, DbType.String, this.GetDbValue(deleteCultures[index]));
					}
					this.Database.ExecuteNonQuery(updateCommand);
				}

                foreach (System.Globalization.CultureInfo ci in entity.HtmlCode.Values.Keys)
                {
                    using (DbCommand command = this.Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
                    {
                        this.Database.AddInParameter(command, "Entity", DbType.String, this.GetDbValue("CultureRefData"));
                        this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
                        this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue("HtmlCode"));
                        this.Database.AddInParameter(command, "Culture", DbType.String, this.GetDbValue(ci.Name));
                        this.Database.AddInParameter(command, "Value", DbType.String, this.GetDbValue(entity.HtmlCode.Values[ci]));
                        this.Database.ExecuteNonQuery(command);
                    }
                }
            }
            else
            {
                using (DbCommand updateCommand = this.Database.GetSqlStringCommand(
                    "Delete from [CultureRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name"))
                {
                    this.Database.AddInParameter(updateCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
                    this.Database.AddInParameter(updateCommand, "Name", DbType.String, this.GetDbValue("HtmlCode"));
                    this.Database.ExecuteNonQuery(updateCommand);
                }
			}
			

        }
        
        /// <summary>
        /// Loads the resources for the specified entity.
        /// </summary>
        /// <param name="entity">An CultureRefData to load resources for.</param>
        /// <param name="fieldName">Name of the field.</param>
        public System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, string> LoadResources(CultureRefData entity, string fieldName)
        {
            System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, string> returnValue = new System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, string>();

            using (DbCommand command = this.Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [CultureRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [ColumnName] = @Name"))
            {
                this.Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
                this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(fieldName));
                using (IDataReader reader = this.Database.ExecuteReader(command))
                {
                    if (reader.Read())
                    {
                        do
                        {
                            string columnLanguage = BaseEntity.GetString(reader, "ColumnLanguage");
                            string columnValue = BaseEntity.GetString(reader, "ColumnValue");
                            
                            returnValue.Add(System.Globalization.CultureInfo.GetCultureInfo(columnLanguage), columnValue);
                        }
                        while (reader.Read());
                        reader.Close();
                    }
                }
            }

            return returnValue;
        }
        #endregion
        #region haveTemplateMethods
        protected override InsertTable<CultureRefData> CreateInsertTable()
        {
            return new CultureRefDataInsertTable();
        }

        protected override UpdateTable<CultureRefData> CreateUpdateTable()
        {
            return new CultureRefDataUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CultureRefDataBulkCUD]";
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> objects by their codes.
        /// </summary>
        /// <param name="ListCodes">The codes of the Cultures.</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> GetCulturesByIdList(StringListDataRecord ListCodes)
        {
            return this.GetCulturesByIdList(ListCodes, null, false);
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> objects by their codes.
        /// </summary>
        /// <param name="ListCodes">The codes of the Cultures.</param>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> GetCulturesByIdList(StringListDataRecord ListCodes, Nullable<bool> GetAuditFields)
        {
            return this.GetCulturesByIdList(ListCodes, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> objects by their codes.
        /// </summary>
        /// <param name="ListCodes">The codes of the Cultures.</param>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <param name="ignoreCaches">if set to <c>true</c> [ignore caches].</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> GetCulturesByIdList(StringListDataRecord ListCodes, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<CultureRefData> returnEntity; 
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ListCodes", DbType.Object, this.GetDbValue(ListCodes));
            if (ListCodes == null)
            {
                parameters.Last().Value = null;
            }
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnEntity = base.GetCustomList(parameters, "[dbo].[CultureRefDataGetCulturesByIdList]", ignoreCaches, true);
            }
            else
            {
                returnEntity = base.GetCustomList(parameters, "[dbo].[CultureRefDataGetCulturesByIdListWithoutAuditFields]", ignoreCaches, false);
            }

            return returnEntity;
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> object by its code.
        /// </summary>
        /// <param name="Code">The code of the Culture.</param>
        /// <returns>An instance of <see cref="CultureRefData"/>.</returns>
        public virtual CultureRefData GetById(string Code)
        {
            return this.GetById(Code, null, false);
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> object by its code.
        /// </summary>
        /// <param name="Code">The code of the Culture.</param>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <returns>An instance of <see cref="CultureRefData"/>.</returns>
        public virtual CultureRefData GetById(string Code, Nullable<bool> GetAuditFields)
        {
            return this.GetById(Code, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> object by its code.
        /// </summary>
        /// <param name="Code">The code of the Culture.</param>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <param name="ignoreCaches">if set to <c>true</c> [ignore caches].</param>
        /// <returns>An instance of <see cref="CultureRefData"/>.</returns>
        public virtual CultureRefData GetById(string Code, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            CultureRefData returnEntity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, this.GetDbValue(Code));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnEntity = this.GetCustom(parameters, "[dbo].[CultureRefDataGetById]", ignoreCaches, true);
            }
            else
            {
                returnEntity = this.GetCustom(parameters, "[dbo].[CultureRefDataGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return returnEntity;
        }

        /// <summary>
        /// Gets all the <see cref="CultureRefData"/> objects.
        /// </summary>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> GetAll()
        {
            return this.GetAll(null, false);
        }

        /// <summary>
        /// Gets all the <see cref="CultureRefData"/> objects.
        /// </summary>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> GetAll(Nullable<bool> GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets all the <see cref="CultureRefData"/> objects.
        /// </summary>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <param name="ignoreCaches">if set to <c>true</c> [ignore caches].</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<CultureRefData> returnEntity;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnEntity = base.GetCustomList("[dbo].[CultureRefDataGetAll]", ignoreCaches, true);
            }
            else
            {
                returnEntity = base.GetCustomList("[dbo].[CultureRefDataGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return returnEntity;
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> objects by their unique identifiers.
        /// </summary>
        /// <param name="CultureRefDataIds">The unique identifiers of the Cultures.</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> BulkLoad(EntityIdListDataRecord CultureRefDataIds, Nullable<long> StartIdx, Nullable<long> EndIdx)
        {
            return this.BulkLoad(CultureRefDataIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> objects by their unique identifiers.
        /// </summary>
        /// <param name="CultureRefDataIds">The unique identifiers of the Cultures.</param>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> BulkLoad(EntityIdListDataRecord CultureRefDataIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields)
        {
            return this.BulkLoad(CultureRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the <see cref="CultureRefData"/> objects by their unique identifiers.
        /// </summary>
        /// <param name="CultureRefDataIds">The unique identifiers of the Cultures.</param>
        /// <param name="GetAuditFields">A value wheter to use the audit fields (like InsertedXXXX and UpdatedXXXX).</param>
        /// <param name="ignoreCaches">if set to <c>true</c> [ignore caches].</param>
        /// <returns>An instance of <see cref="EntityList{CultureRefData}"/>.</returns>
        public virtual EntityList<CultureRefData> BulkLoad(EntityIdListDataRecord CultureRefDataIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<CultureRefData> returnEntity; 
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CultureRefDataIds", DbType.Object, this.GetDbValue(CultureRefDataIds));
            if (CultureRefDataIds == null)
            {
                parameters.Last().Value = null;
            }
			parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnEntity = base.GetCustomList(parameters, "[dbo].[CultureRefDataBulkLoad]", ignoreCaches, true);
            }
            else
            {
                returnEntity = base.GetCustomList(parameters, "[dbo].[CultureRefDataBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }

            return returnEntity;
        }

        #endregion

    }
}
