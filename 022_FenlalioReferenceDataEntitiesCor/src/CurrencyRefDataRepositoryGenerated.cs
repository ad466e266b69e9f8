namespace Fenlalio.ReferenceData.Entities.Core
{
	#region Using Directives
	
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Linq;
	using System.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	
	using Microsoft.Practices.EnterpriseLibrary.Data;
	
	using Fenlalio.CommonLibrary.Entities;	
	using Microsoft.SqlServer.Server;	
	using Fenlalio.CommonLibrary.Collections;
	
	using System.Globalization;
	using System.Collections.Generic;
	
	#endregion
	
	#region CurrencyRefDataRepositoryGenerated class
	
	/// <summary>
	/// CurrencyRefDataRepositoryGenerated
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CurrencyRefDataRepositoryGenerated : EntityRepository<CurrencyRefData>
	{
		#region Constants
		
		/// <summary>
		/// Insert procedure name
		/// </summary>
		public const string PROC_INSERT = "dbo.CurrencyRefDataInsert";
		
		/// <summary>
		/// Update procedure name
		/// </summary>
		public const string PROC_UPDATE = "dbo.CurrencyRefDataUpdate";
		
		/// <summary>
		/// Delete procedure name
		/// </summary>
		public const string PROC_DELETE = "dbo.CurrencyRefDataDelete";
		
		#endregion Constants
		
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public CurrencyRefDataRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}
		
		#endregion
		
		#region Property Accessors
		
		/// <summary>
		/// Insert procedure name
		/// </summary>
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}
		
		/// <summary>
		/// Update procedure name
		/// </summary>
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}
		
		/// <summary>
		/// Delete procedure name
		/// </summary>
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		#endregion

        #region GetObjs that will have references
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> retVal = new List<string>();
            return retVal;
        }
        #endregion
        
		
		#region Private Methods
		
		/// <summary>
		/// Add command parameters
		/// </summary>
		private void AddCommonParameters(DbCommand command, CurrencyRefData entity, int mode)
		{
			
			Database.AddInParameter(command, "NumericCode", DbType.String, GetDbValue(entity.NumericCode));
			Database.AddInParameter(command, "NumberOfDecimalDigits", DbType.Int16, GetDbValue(entity.NumberOfDecimalDigits));
			Database.AddInParameter(command, "IsRepeated", DbType.Boolean, GetDbValue(entity.IsRepeated));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
			Database.AddInParameter(command, "IsActive", DbType.Boolean, GetDbValue(entity.IsActive));
			Database.AddInParameter(command, "HtmlCode", DbType.String, GetDbValue(entity.HtmlCode));
			Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
		/// <summary>
		/// Delete the resources of a field, keeping the provided languages (if any)
		/// </summary>
		private void DeleteResources(CurrencyRefData entity, string fieldName, IList<CultureInfo> keptLanguages)
		{
			string sql = "Delete from [CurrencyRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name";
			if (keptLanguages.Count > 0)
			{
				string[] languageParameters = new string[keptLanguages.Count];
				for (int i = 0; i < keptLanguages.Count; i++)
				{
					languageParameters[i] = "@Language" + i;
				}
				sql += string.Format(" and [ColumnLanguage] NOT IN ({0})", string.Join(", ", languageParameters));
			}
			
			using (DbCommand command = Database.GetSqlStringCommand(sql))
			{
				Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
				Database.AddInParameter(command, "Name", DbType.String, GetDbValue(fieldName));
				for (int i = 0; i < keptLanguages.Count; i++)
				{
					Database.AddInParameter(command, "Language" + i, DbType.String, GetDbValue(keptLanguages[i].Name));
				}
				Database.ExecuteNonQuery(command);
			}
		}
		
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Add insert command parameters
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, CurrencyRefData entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		 
		/// <summary>
		/// Add update command parameters
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, CurrencyRefData entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		
		/// <summary>
		/// Add delete command parameters
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, CurrencyRefData entity)
		{
		}
		
		/// <summary>
		/// Perform pre-processing before insert
		/// </summary>
		protected override void OnBeforeInsert(CurrencyRefData entity)
		{
		}
		
		/// <summary>
		/// Perform pre-processing before update
		/// </summary>
		protected override void OnBeforeUpdate(CurrencyRefData entity)
		{
		}
		
		/// <summary>
		/// Perform children insert for an entity.
		/// </summary>
		protected override void InsertChildren(CurrencyRefData entity)
		{	
		}
		
		/// <summary>
		/// Perform children reference update for an entity.
		/// </summary>
		public override void UpdateChildrenReference(CurrencyRefData entity)
        {
			base.UpdateChildrenReference(entity);
		}
		
		/// <summary>
		/// Perform children update for an entity.
		/// </summary>
		protected override void UpdateChildren(CurrencyRefData entity)
		{
		}
		
		/// <summary>
		/// Perform children delete for an entity.
		/// </summary>
		protected override void DeleteChildren(CurrencyRefData entity)
		{
		}

		/// <summary>
		/// Perform resources refresh on resource fields (if any)
		/// </summary>
		protected override void RefreshResources(CurrencyRefData entity)
		{
			if (entity.Description != null)
			{
				DeleteResources(entity, "Description", new List<CultureInfo>(entity.Description.Values.Keys));
				foreach (CultureInfo culture in entity.Description.Values.Keys)
				{
					using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
					{
						Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("CurrencyRefData"));
						Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
						Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
						Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(culture.Name));
						Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Description.Values[culture]));
						Database.ExecuteNonQuery(command);
					}
				}
			}
			else
			{
				DeleteResources(entity, "Description", new List<CultureInfo>());
			}
			
			if (entity.HtmlCode != null)
			{
				DeleteResources(entity, "HtmlCode", new List<CultureInfo>(entity.HtmlCode.Values.Keys));
				foreach (CultureInfo culture in entity.HtmlCode.Values.Keys)
				{
					using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
					{
						Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("CurrencyRefData"));
						Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
						Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
						Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(culture.Name));
						Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.HtmlCode.Values[culture]));
						Database.ExecuteNonQuery(command);
					}
				}
			}
			else
			{
				DeleteResources(entity, "HtmlCode", new List<CultureInfo>());
			}
		}
		
		/// <summary>
		/// Load resources for the provided resource field name.
		/// </summary>
		public Dictionary<CultureInfo, string> LoadResources(CurrencyRefData entity, string fieldName)
		{
			Dictionary<CultureInfo, string> values = new Dictionary<CultureInfo, string>();
			using (DbCommand command = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [CurrencyRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [ColumnName] = @Name"))
			{
				Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
				Database.AddInParameter(command, "Name", DbType.String, GetDbValue(fieldName));
				using (IDataReader reader = Database.ExecuteReader(command))
				{
					if (reader.Read())
					{
						do
						{
							string language = BaseEntity.GetString(reader, "ColumnLanguage");
							string value = BaseEntity.GetString(reader, "ColumnValue");
							values.Add(CultureInfo.GetCultureInfo(language), value);
						}
						while (reader.Read());
						reader.Close();
					}
				}	
			}
			
			return values;
		}
		
		#endregion
		
		#region Insert/Update/Delete tables
		
		/// <summary>
		/// Create and return the insertions table
		/// </summary>
		protected override InsertTable<CurrencyRefData> CreateInsertTable()
		{
			return new CurrencyRefDataInsertTable();
		}

		/// <summary>
		/// Create and return the update table
		/// </summary>
		protected override UpdateTable<CurrencyRefData> CreateUpdateTable()
		{
			return new CurrencyRefDataUpdateTable();
		}
		
		/// <summary>
		/// Get the name of the procedure to execute in bulk insert, update, delete operations.
		/// </summary>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CurrencyRefDataBulkCUD]";
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// GetCurrenciesByIdList, Generate on CustomEntityRepositoryNoCache
		/// </summary>
		public virtual EntityList<CurrencyRefData> GetCurrenciesByIdList (StringListDataRecord ListCodes)
        { 
		    return GetCurrenciesByIdList(ListCodes, default(bool?), false);
        }
        
		/// <summary>
		/// GetCurrenciesByIdList, Generate on CustomEntityRepositoryNoCache
		/// </summary>
        public virtual EntityList<CurrencyRefData> GetCurrenciesByIdList (StringListDataRecord ListCodes, bool? GetAuditFields)
        { 
		    return GetCurrenciesByIdList(ListCodes, GetAuditFields, false);
        }
        
		/// <summary>
		/// GetCurrenciesByIdList
		/// </summary>
        public virtual EntityList<CurrencyRefData> GetCurrenciesByIdList (StringListDataRecord ListCodes, bool? GetAuditFields, bool ignoreCaches)
        { 
		    RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ListCodes", DbType.Object, GetDbValue(ListCodes)); if(ListCodes == null){ parameters.Last().Value = null; }
            
            EntityList<CurrencyRefData> retVal;
			if (GetAuditFields == true)
			{
				retVal = GetCustomList(parameters, "[dbo].[CurrencyRefDataGetCurrenciesByIdList]", ignoreCaches, true, null);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[CurrencyRefDataGetCurrenciesByIdListWithoutAuditFields]", ignoreCaches, false, null);
			}
            
            return retVal;
        }
		
        /// <summary>
		/// GetById, Generate on CustomEntityRepositoryNoCache
		/// </summary>
        public virtual CurrencyRefData GetById (string Code)
        { 
		    return GetById(Code, default(bool?), false);
        }
        
		/// <summary>
		/// GetById, Generate on CustomEntityRepositoryNoCache
		/// </summary>
        public virtual CurrencyRefData GetById (string Code, bool? GetAuditFields)
        { 
		    return GetById(Code, GetAuditFields, false);
        }
        
		/// <summary>
		/// GetById
		/// </summary>
        public virtual CurrencyRefData GetById (string Code, bool? GetAuditFields, bool ignoreCaches)
        { 
		    RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Code", DbType.String, GetDbValue(Code));
            
            CurrencyRefData retVal;
			if (GetAuditFields == true)
			{
				retVal = GetCustom(parameters, "[dbo].[CurrencyRefDataGetById]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[CurrencyRefDataGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            
            return retVal;
        }
		
        /// <summary>
		/// GetAll, Generate on CustomEntityRepositoryNoCache
		/// </summary>
        public virtual EntityList<CurrencyRefData> GetAll ()
        { 
		    return GetAll(default(bool?), false);
        }
        
		/// <summary>
		/// GetAll, Generate on CustomEntityRepositoryNoCache
		/// </summary>
        public virtual EntityList<CurrencyRefData> GetAll (bool? GetAuditFields)
        { 
		    return GetAll(GetAuditFields, false);
        }
        
		/// <summary>
		/// GetAll
		/// </summary>
        public virtual EntityList<CurrencyRefData> GetAll (bool? GetAuditFields, bool ignoreCaches)
        { 
		    EntityList<CurrencyRefData> retVal;
			if (GetAuditFields == true)
			{
				retVal = GetCustomList("[dbo].[CurrencyRefDataGetAll]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList("[dbo].[CurrencyRefDataGetAllWithoutAuditFields]", ignoreCaches, false);
			}
            
            return retVal;
        }
		
        /// <summary>
		/// BulkLoad, Generate on CustomEntityRepositoryNoCache
		/// </summary>
        public virtual EntityList<CurrencyRefData> BulkLoad (EntityIdListDataRecord CurrencyRefDataIds, long? StartIdx, long? EndIdx)
        { 
		    return BulkLoad(CurrencyRefDataIds, StartIdx, EndIdx, default(bool?), false);
        }
        
		/// <summary>
		/// BulkLoad, Generate on CustomEntityRepositoryNoCache
		/// </summary>
        public virtual EntityList<CurrencyRefData> BulkLoad (EntityIdListDataRecord CurrencyRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        { 
		    return BulkLoad(CurrencyRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
		/// <summary>
		/// BulkLoad
		/// </summary>
        public virtual EntityList<CurrencyRefData> BulkLoad (EntityIdListDataRecord CurrencyRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        { 
		    RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CurrencyRefDataIds", DbType.Object, GetDbValue(CurrencyRefDataIds)); if(CurrencyRefDataIds == null){ parameters.Last().Value = null; }
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx != null) ? StartIdx : 1 ));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx != null) ? EndIdx : Int64.MaxValue));
            
            EntityList<CurrencyRefData> retVal;
			if (GetAuditFields == true)
			{
				retVal = GetCustomList(parameters, "[dbo].[CurrencyRefDataBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				retVal = GetCustomList(parameters, "[dbo].[CurrencyRefDataBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
            
            return retVal;
        }

        
		#endregion
		
	} // end of CurrencyRefDataRepositoryGenerated
	#endregion // end of CurrencyRefDataRepositoryGenerated
	
} // end of namespace Fenlalio.ReferenceData.Entities.Core
