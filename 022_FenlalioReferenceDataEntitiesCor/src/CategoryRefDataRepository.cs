/*
 * Maps CategoryRefData entities to a SQL database through stored procedures and parameterised SQL,
 * filling in the procedure names, parameter binding, hooks and loaders that the EntityRepository
 * base class declares. Insert and update bind the same column parameter set through
 * AddCommonParameters. RefreshResources writes the per-language texts of the Tags, Description and
 * HtmlCode columns to the CategoryRefData_Resources table, keyed by Code, Version and Norm, and
 * LoadResources reads one such column back. The loaders choose between a procedure with audit
 * fields and one without, then delegate to GetCustom or GetCustomList. CategoryRefDataRepository
 * is the concrete subclass, and it only forwards the database name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using System.Data;
using System.Data.Common;

using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// A strongly-typed repository of <see cref="Fenlalio.ReferenceData.Entities.Core.CategoryRefData"/> objects.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CategoryRefDataRepositoryGenerated : EntityRepository<CategoryRefData>
	{
		/// <summary>
		/// Stored procedures for single-entity insert, update and delete. They are public and are
		/// also returned by the InsertProc, UpdateProc and DeleteProc overrides below.
		/// </summary>
		public const string PROC_INSERT = "dbo.CategoryRefDataInsert";
		public const string PROC_UPDATE = "dbo.CategoryRefDataUpdate";
		public const string PROC_DELETE = "dbo.CategoryRefDataDelete";
				
		/// <summary>
		/// The database name is handed unchanged to the base repository, which exposes the Database
		/// object used by every command in this class.
		/// </summary>
		public CategoryRefDataRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		#region Overridden basic crud methods, procedure names and parameters

		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

		/// <summary>
		/// Returns an empty list, so this repository names no objects that reference
		/// CategoryRefData.
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
            return new List<string>
            {
            };
		}

		/// <summary>
		/// Binds the entity's columns, including the Code, Version and Norm key, as input
		/// parameters, with each value passed through GetDbValue. The parameter names must match
		/// those declared by the insert and update procedures, so renaming one here means changing
		/// the procedure too. Insert passes 1 as mode and update passes 2.
		/// </summary>
		private void AddCommonParameters(DbCommand command, CategoryRefData entity, int mode)
        {
			Database.AddInParameter(command, "Tags", DbType.String, this.GetDbValue(entity.Tags));
			Database.AddInParameter(command, "State", DbType.Int32, this.GetDbValue(entity.State));
			Database.AddInParameter(command, "NotSelectableForInterests", DbType.Boolean, this.GetDbValue(entity.NotSelectableForInterests));
			Database.AddInParameter(command, "HasChilds", DbType.Boolean, this.GetDbValue(entity.HasChilds));
			Database.AddInParameter(command, "NotSelectableForMainCategory", DbType.Boolean, this.GetDbValue(entity.NotSelectableForMainCategory));
			Database.AddInParameter(command, "VisibleNode", DbType.Boolean, this.GetDbValue(entity.VisibleNode));
			Database.AddInParameter(command, "Order", DbType.Int32, this.GetDbValue(entity.Order));
			Database.AddInParameter(command, "Description", DbType.String, this.GetDbValue(entity.Description));
			Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
			Database.AddInParameter(command, "Version", DbType.String, this.GetDbValue(entity.Version));
			Database.AddInParameter(command, "Norm", DbType.String, this.GetDbValue(entity.Norm));
			Database.AddInParameter(command, "IsActive", DbType.Boolean, this.GetDbValue(entity.IsActive));
			Database.AddInParameter(command, "HtmlCode", DbType.String, this.GetDbValue(entity.HtmlCode));
			Database.AddInParameter(command, "ParentCategoryCode", DbType.String, this.GetDbValue(entity.ParentCategoryCode));
			Database.AddInParameter(command, "ParentCategoryVersion", DbType.String, this.GetDbValue(entity.ParentCategoryVersion));
			Database.AddInParameter(command, "ParentCategoryNorm", DbType.String, this.GetDbValue(entity.ParentCategoryNorm));
			Database.AddInParameter(command, "DefaultLanguage", DbType.String, this.GetDbValue(entity.DefaultLanguage));
			// PersistOrder is read through a BaseEntity cast, so a member of the same name hidden
			// with new in a derived class would not be the one used.
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(((BaseEntity)entity).PersistOrder));
}

		/// <summary>
		/// Insert and update send an identical parameter set, so a column added to
		/// AddCommonParameters reaches both procedures.
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, CategoryRefData entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, CategoryRefData entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, CategoryRefData entity)
		{
		}

		/// <summary>
		/// These hooks and the child overrides below are empty, so no preprocessing and no child
		/// persistence happen for this entity in this class.
		/// </summary>
		protected override void OnBeforeInsert(CategoryRefData entity)
		{
		}

		protected override void OnBeforeUpdate(CategoryRefData entity)
		{
		}

		protected override void InsertChildren(CategoryRefData entity)
		{
		}

		public override void UpdateChildrenReference(CategoryRefData entity)
		{
			// Defers entirely to the base implementation and adds nothing specific to this entity.
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(CategoryRefData entity)
		{
		}

		protected override void DeleteChildren(CategoryRefData entity)
		{
		}

		protected override void RefreshResources(CategoryRefData entity)
		{
			// One builder is shared by all three column blocks, so each block clears it before
			// appending its own placeholders.
			StringBuilder InClause = new StringBuilder();
			
			#region Column: Tags
			if (entity.Tags!=null)
            {
                InClause.Clear();
                // Snapshot of the culture keys. Index i ties placeholder @Language{i} to
                // languages[i].Name, which is bound further down in the same order.
                List<CultureInfo> languages = new List<CultureInfo>(entity.Tags.Values.Keys);
                for (int i = 0; i < languages.Count; i++)
                {
                    // Builds only placeholder names, e.g. three cultures give "@Language0,
                    // @Language1, @Language2". The culture names themselves are bound as
                    // parameters and never spliced into the SQL.
                    InClause.Append((i > 0 ? ", " : "") + "@Language" + i);
                }
                
                // With no languages the NOT IN clause is left out, because NOT IN () is not valid
                // SQL. The delete then removes every row for this column, which matches an empty
                // Values dictionary.
                using (DbCommand deleteTransCommand = Database.GetSqlStringCommand(languages.Count > 0 ? String.Format("Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name and [ColumnLanguage] NOT IN ({0})", InClause.ToString()) : "Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
	                Database.AddInParameter(deleteTransCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
	                Database.AddInParameter(deleteTransCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
	                Database.AddInParameter(deleteTransCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
	                // ColumnName holds the literal column name, which separates this column's rows
	                // from those of Description and HtmlCode in the shared table.
	                Database.AddInParameter(deleteTransCommand, "Name", DbType.String, this.GetDbValue("Tags"));
	                for (int i = 0; i < languages.Count; i++)
	                {
	                    // CultureInfo.Name, e.g. "en-US", is the language key stored in
	                    // ColumnLanguage and compared in the NOT IN list.
	                    Database.AddInParameter(deleteTransCommand, "Language" + i, DbType.String, languages[i].Name);
	                }
	                // The delete runs before the per-language writes, so dropped languages are
	                // removed and the current ones are then written.
	                Database.ExecuteNonQuery(deleteTransCommand);

                }	
                    
                // One stored procedure execution per culture. Each one is a separate command, so a
                // failure part-way leaves the earlier languages already written.
                foreach (KeyValuePair<CultureInfo, String> kwp in entity.Tags.Values)
                {
                    using (DbCommand transCommand = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
			        {
		                // The entity name is passed to the shared resource procedure, along with
		                // the key triple and the column name.
		                Database.AddInParameter(transCommand, "Entity", DbType.String, this.GetDbValue("CategoryRefData"));
		                Database.AddInParameter(transCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
		                Database.AddInParameter(transCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
		                Database.AddInParameter(transCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
		                Database.AddInParameter(transCommand, "Name", DbType.String, this.GetDbValue("Tags"));
		
		                Database.AddInParameter(transCommand, "Culture", DbType.String, this.GetDbValue(kwp.Key.Name));
		                // Reads the value again by key, which gives the same string as kwp.Value.
		                Database.AddInParameter(transCommand, "Value", DbType.String, this.GetDbValue(entity.Tags.Values[kwp.Key]));

				        Database.ExecuteNonQuery(transCommand);
		            }
                }
                
            }
            else
            {
	            // A null column value removes every stored translation of that column for this
	            // Code, Version and Norm.
	            using (DbCommand deleteTransCommand = Database.GetSqlStringCommand("Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
	                Database.AddInParameter(deleteTransCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
	                Database.AddInParameter(deleteTransCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
	                Database.AddInParameter(deleteTransCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
	                Database.AddInParameter(deleteTransCommand, "Name", DbType.String, this.GetDbValue("Tags"));
	                Database.ExecuteNonQuery(deleteTransCommand);
	            }
	        }
			#endregion Tags
			
			#region Column: Description
			// Same steps as the Tags block, with ColumnName set to "Description".
			if (entity.Description!=null)
            {
                InClause.Clear();
                List<CultureInfo> languages = new List<CultureInfo>(entity.Description.Values.Keys);
                for (int i = 0; i < languages.Count; i++)
                {
                    InClause.Append((i > 0 ? ", " : "") + "@Language" + i);
                }
                
                // Same empty-list choice as for Tags: without languages, every Description row of
                // the entity is deleted.
                using (DbCommand deleteTransCommand = Database.GetSqlStringCommand(languages.Count > 0 ? String.Format("Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name and [ColumnLanguage] NOT IN ({0})", InClause.ToString()) : "Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
	                Database.AddInParameter(deleteTransCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
	                Database.AddInParameter(deleteTransCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
	                Database.AddInParameter(deleteTransCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
	                Database.AddInParameter(deleteTransCommand, "Name", DbType.String, this.GetDbValue("Description"));
	                for (int i = 0; i < languages.Count; i++)
	                {
	                    Database.AddInParameter(deleteTransCommand, "Language" + i, DbType.String, languages[i].Name);
	                }
	                Database.ExecuteNonQuery(deleteTransCommand);

                }	
                    
                foreach (KeyValuePair<CultureInfo, String> kwp in entity.Description.Values)
                {
                    using (DbCommand transCommand = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
			        {
		                Database.AddInParameter(transCommand, "Entity", DbType.String, this.GetDbValue("CategoryRefData"));
		                Database.AddInParameter(transCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
		                Database.AddInParameter(transCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
		                Database.AddInParameter(transCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
		                Database.AddInParameter(transCommand, "Name", DbType.String, this.GetDbValue("Description"));
		
		                Database.AddInParameter(transCommand, "Culture", DbType.String, this.GetDbValue(kwp.Key.Name));
		                Database.AddInParameter(transCommand, "Value", DbType.String, this.GetDbValue(entity.Description.Values[kwp.Key]));

				        Database.ExecuteNonQuery(transCommand);
		            }
                }
                
            }
            else
            {
	            // Null Description removes all of its stored translations.
	            using (DbCommand deleteTransCommand = Database.GetSqlStringCommand("Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
	                Database.AddInParameter(deleteTransCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
	                Database.AddInParameter(deleteTransCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
	                Database.AddInParameter(deleteTransCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
	                Database.AddInParameter(deleteTransCommand, "Name", DbType.String, this.GetDbValue("Description"));
	                Database.ExecuteNonQuery(deleteTransCommand);
	            }
	        }
			#endregion Description
			
			#region Column: HtmlCode
			// Same steps as the Tags block, with ColumnName set to "HtmlCode".
			if (entity.HtmlCode!=null)
            {
                InClause.Clear();
                List<CultureInfo> languages = new List<CultureInfo>(entity.HtmlCode.Values.Keys);
                for (int i = 0; i < languages.Count; i++)
                {
                    InClause.Append((i > 0 ? ", " : "") + "@Language" + i);
                }
                
                // Same empty-list choice as for Tags, applied to HtmlCode rows.
                using (DbCommand deleteTransCommand = Database.GetSqlStringCommand(languages.Count > 0 ? String.Format("Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name and [ColumnLanguage] NOT IN ({0})", InClause.ToString()) : "Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
	                Database.AddInParameter(deleteTransCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
	                Database.AddInParameter(deleteTransCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
	                Database.AddInParameter(deleteTransCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
	                Database.AddInParameter(deleteTransCommand, "Name", DbType.String, this.GetDbValue("HtmlCode"));
	                for (int i = 0; i < languages.Count; i++)
	                {
	                    Database.AddInParameter(deleteTransCommand, "Language" + i, DbType.String, languages[i].Name);
	                }
	                Database.ExecuteNonQuery(deleteTransCommand);

                }	
                    
                foreach (KeyValuePair<CultureInfo, String> kwp in entity.HtmlCode.Values)
                {
                    using (DbCommand transCommand = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
			        {
		                Database.AddInParameter(transCommand, "Entity", DbType.String, this.GetDbValue("CategoryRefData"));
		                Database.AddInParameter(transCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
		                Database.AddInParameter(transCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
		                Database.AddInParameter(transCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
		                Database.AddInParameter(transCommand, "Name", DbType.String, this.GetDbValue("HtmlCode"));
		
		                Database.AddInParameter(transCommand, "Culture", DbType.String, this.GetDbValue(kwp.Key.Name));
		                Database.AddInParameter(transCommand, "Value", DbType.String, this.GetDbValue(entity.HtmlCode.Values[kwp.Key]));

				        Database.ExecuteNonQuery(transCommand);
		            }
                }
                
            }
            else
            {
	            // Null HtmlCode removes all of its stored translations.
	            using (DbCommand deleteTransCommand = Database.GetSqlStringCommand("Delete from [CategoryRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
                {
	                Database.AddInParameter(deleteTransCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
	                Database.AddInParameter(deleteTransCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
	                Database.AddInParameter(deleteTransCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
	                Database.AddInParameter(deleteTransCommand, "Name", DbType.String, this.GetDbValue("HtmlCode"));
	                Database.ExecuteNonQuery(deleteTransCommand);
	            }
	        }
			#endregion HtmlCode
		}

		/// <summary>
		/// Reads every stored translation of one column, named by fieldName such as "Tags", for the
		/// entity's Code, Version and Norm, and returns them keyed by culture. When no rows match,
		/// the dictionary comes back empty rather than null.
		/// </summary>
		public Dictionary<CultureInfo, string> LoadResources(CategoryRefData entity, string fieldName)
		{
			Dictionary<CultureInfo, string> columnResources = new Dictionary<CultureInfo, string>();

            // WITH(NOLOCK) reads without taking shared locks, so rows written by an uncommitted
            // transaction, such as a RefreshResources still in progress, can be returned.
            using (DbCommand transCommand = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [CategoryRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
			{
                Database.AddInParameter(transCommand, "Code", DbType.String, this.GetDbValue(entity.Code));
                Database.AddInParameter(transCommand, "Version", DbType.String, this.GetDbValue(entity.Version));
                Database.AddInParameter(transCommand, "Norm", DbType.String, this.GetDbValue(entity.Norm));
                Database.AddInParameter(transCommand, "Name", DbType.String, this.GetDbValue(fieldName));

	            using (IDataReader reader = Database.ExecuteReader(transCommand))
	            {
					// The first Read guards the do/while, so each row is processed once and the
					// loop is skipped when there are no rows.
					if (reader.Read())
					{
						do
						{
							string colLanguage = BaseEntity.GetString(reader, "ColumnLanguage");
							string colValue = BaseEntity.GetString(reader, "ColumnValue");

							// GetCultureInfo throws CultureNotFoundException for an unknown
							// language name and ArgumentNullException for null. Add throws
							// ArgumentException if two rows carry the same language.
							columnResources.Add(CultureInfo.GetCultureInfo(colLanguage), colValue);
						}
						while (reader.Read());

						reader.Close();
					}
				}
			}
			return columnResources;
		}

		#endregion

		#region Other Overriden methods
		/// <summary>
		/// Supply the CategoryRefData-specific InsertTable and UpdateTable implementations that the
		/// base class asks for.
		/// </summary>
		protected override InsertTable<CategoryRefData> CreateInsertTable()
        {
            return new CategoryRefDataInsertTable();
        }
        
        protected override UpdateTable<CategoryRefData> CreateUpdateTable()
        {
            return new CategoryRefDataUpdateTable();
        }
		#endregion

		#region CUD Database Procedure name
		/// <summary>
		/// Name of the bulk CUD procedure that the base class obtains from this override.
		/// </summary>
		protected override string GetCUDProcedureName() { return "[dbo].[CategoryRefDataBulkCUD]";}
		#endregion
		#region Entity loaders by from proc

		#region Versioned
			
		#region Version GetById

		/// <summary>
		/// The shorter overloads call the five-argument version with GetAuditFields null, which
		/// means no audit fields, and ignoreCaches false.
		/// </summary>
		public virtual CategoryRefData GetById(System.String Code, System.String Version, System.String Norm)
		{
			return GetById(Code, Version, Norm, null, false);
		}

		public virtual CategoryRefData GetById(System.String Code, System.String Version, System.String Norm, System.Nullable<bool> GetAuditFields)
		{
			return GetById(Code, Version, Norm, GetAuditFields, false);
		}

		/// <summary>
		/// Only an explicit true selects CategoryRefDataGetById. Null or false selects the
		/// WithoutAuditFields procedure, and the fourth GetCustom argument carries the same choice.
		/// Code, Version and Norm are sent as the lookup parameters.
		/// </summary>
		public virtual CategoryRefData GetById(System.String Code, System.String Version, System.String Norm, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			CategoryRefData tempCategoryRefData;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Code", DbType.String, GetDbValue(Code));
			parameters.AddInParameter("Version", DbType.String, GetDbValue(Version));
			parameters.AddInParameter("Norm", DbType.String, GetDbValue(Norm));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
				tempCategoryRefData = GetCustom(parameters, "[dbo].[CategoryRefDataGetById]", ignoreCaches, true);
			}
			else
			{
				tempCategoryRefData = GetCustom(parameters, "[dbo].[CategoryRefDataGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return tempCategoryRefData;
		}

		#endregion

		#endregion

		#region GetAll

		/// <summary>
		/// Same rule as GetById: audit fields only when explicitly true, and no filter parameters
		/// are sent.
		/// </summary>
		public virtual EntityList<CategoryRefData> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<CategoryRefData> GetAll(System.Nullable<bool> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// The procedure name and the audit flag passed to GetCustomList always agree with each
		/// other.
		/// </summary>
		public virtual EntityList<CategoryRefData> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<CategoryRefData> CategoryRefDataCollection;
			
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				CategoryRefDataCollection = GetCustomList("[dbo].[CategoryRefDataGetAll]", ignoreCaches, true);
			}
			else
			{
				CategoryRefDataCollection = GetCustomList("[dbo].[CategoryRefDataGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return CategoryRefDataCollection;
		}

		#endregion

		#region Version GetAll

		public virtual EntityList<CategoryRefData> GetAllVersioned(System.String Version, System.String Norm)
		{
			return GetAllVersioned(Version, Norm, null, false);
		}

		public virtual EntityList<CategoryRefData> GetAllVersioned(System.String Version, System.String Norm, System.Nullable<bool> GetAuditFields)
		{
			return GetAllVersioned(Version, Norm, GetAuditFields, false);
		}

		/// <summary>
		/// Sends only Version and Norm, with no Code, so the result can hold every entity sharing
		/// that version and norm.
		/// </summary>
		public virtual EntityList<CategoryRefData> GetAllVersioned(System.String Version, System.String Norm, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<CategoryRefData> CategoryRefDataCollection;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Version", DbType.String, GetDbValue(Version));
			parameters.AddInParameter("Norm", DbType.String, GetDbValue(Norm));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
				CategoryRefDataCollection = GetCustomList(parameters, "[dbo].[CategoryRefDataGetAllVersioned]", ignoreCaches, true, null);
			}
			else
			{
				CategoryRefDataCollection = GetCustomList(parameters, "[dbo].[CategoryRefDataGetAllVersionedWithoutAuditFields]", ignoreCaches, false, null);
			}
			return CategoryRefDataCollection;
		}

		#endregion

		#region BulkLoad

		/// <summary>
		/// The overloads default GetAuditFields to null, meaning no audit fields, and ignoreCaches
		/// to false.
		/// </summary>
		public virtual EntityList<CategoryRefData> BulkLoad(EntityIdListDataRecord CategoryRefDataIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx)
		{
			return BulkLoad(CategoryRefDataIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<CategoryRefData> BulkLoad(EntityIdListDataRecord CategoryRefDataIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields)
		{
			return BulkLoad(CategoryRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Loads the entities listed in the id record, limited to the StartIdx..EndIdx range.
		/// Omitting both bounds sends 1 and Int64.MaxValue, so the whole range is requested.
		/// StartIdx 11 with EndIdx 20 passes those bounds unchanged.
		/// </summary>
		public virtual EntityList<CategoryRefData> BulkLoad(EntityIdListDataRecord CategoryRefDataIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<CategoryRefData> CategoryRefDataCollection;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			// The id record is passed as DbType.Object, i.e. as a structured value rather than a
			// scalar.
			parameters.AddInParameter("CategoryRefDataIds", DbType.Object, GetDbValue(CategoryRefDataIds));
			// When no id record is given, the parameter just added gets its Value set to null
			// explicitly, replacing whatever GetDbValue returned for it.
			if (CategoryRefDataIds == null) { parameters.Last().Value = null; }
			// The conditional yields a long? that is never null here, because a missing bound is
			// replaced by its default before GetDbValue.
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : (long)1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : System.Int64.MaxValue));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
				CategoryRefDataCollection = GetCustomList(parameters, "[dbo].[CategoryRefDataBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				CategoryRefDataCollection = GetCustomList(parameters, "[dbo].[CategoryRefDataBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return CategoryRefDataCollection;
		}

		#endregion
		#endregion
	}

	#region Strongly-typed collection

    /// <summary>
    /// Strongly typed collection Repository for <see cref="Fenlalio.ReferenceData.Entities.Core.CategoryRefData"/>
    /// </summary>	
	public class CategoryRefDataRepository : CategoryRefDataRepositoryGenerated
	{
		/// <summary>
		/// Concrete repository to instantiate. It adds nothing and forwards the database name to
		/// the generated base.
		/// </summary>
		public CategoryRefDataRepository(string databaseName) : base(databaseName)
		{
		}
	}

	#endregion
}
