using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Globalization;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// Базов клас, който съдържа генерираната от тулсовете логика за работа с базата данни за TimeZoneRefData.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class TimeZoneRefDataRepositoryGenerated: EntityRepository<TimeZoneRefData>
	{
		#region Procedure name constants

		public const string PROC_INSERT = "dbo.TimeZoneRefDataInsert";
		public const string PROC_UPDATE = "dbo.TimeZoneRefDataUpdate";
		public const string PROC_DELETE = "dbo.TimeZoneRefDataDelete";

		#endregion

		
		
		public TimeZoneRefDataRepositoryGenerated(string databaseName)
			: base(databaseName) { }


		#region Procedure Names

		/// <summary>
		/// Returned the name of the stored procedure which has to be called for Inserting a TimeZoneRefData (should be overriden in child classes).
		/// </summary>
		protected override string InsertProc { get { return PROC_INSERT; } }

		/// <summary>
		/// Returned the name of the stored procedure which has to be called for Updating a TimeZoneRefData (should be overriden in child classes).
		/// </summary>
		protected override string UpdateProc { get { return PROC_UPDATE; } }

		/// <summary>
		/// Returned the name of the stored procedure which has to be called for Deleting a TimeZoneRefData (should be overriden in child classes).
		/// </summary>
		protected override string DeleteProc { get { return PROC_DELETE; } }

		#endregion
		/// <summary>
		/// This function returns list of object names for objects 
		/// that have properties pointing to the current object.
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> listReferencesName = new List<string>();
		 
			return listReferencesName;
		}


		#region Private Methods

		/// <summary>
		/// Добавя общите параметри, които са едни и същи за методите Insert и Update.
		/// </summary>
		private void AddCommonParameters(DbCommand command, TimeZoneRefData entity, int mode)
		{
			
			Database.AddInParameter(command, "Order", DbType.Int16, GetDbValue(entity.Order));	
			
			Database.AddInParameter(command, "Subdivisions", DbType.String, GetDbValue(entity.Subdivisions));	
			
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));	
			
			Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));	
			
			Database.AddInParameter(command, "IsActive", DbType.Boolean, GetDbValue(entity.IsActive));	
			
			Database.AddInParameter(command, "HtmlCode", DbType.String, GetDbValue(entity.HtmlCode));	
			
			Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));	
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));


		}

		#endregion

		
		///<summary>
		/// This function adds all of the parameters, required to execute the Insert stored procedure.
		///</summary>
		/// <param name="command">The database command object to which the parameters should be added.</param>
		/// <param name="entity">The TimeZoneRefData with the data which should be used for the insert.</param> 
		protected override void AddInsertParameters(DbCommand command, TimeZoneRefData entity)
		{			
			AddCommonParameters(command, entity, (int)Fenlalio.CommonLibrary.Entities.Vortalreceiver.DatabaseOperationMode.Insert);
		}

		///<summary>
		/// Това е методът, който трябва да се преопредели в наследените класове. В него трябва да се добавят SP параметрите, специфични за този репозитарий за да бъде изпълнена операция Update.
		///</summary>
		/// <param name="command">Командата на базата данни, към която да бъдат добавени параметрите.</param>
		/// <param name="entity">Обекта, чиито данни трябва да бъдат използвани за извършване на операцията Update.</param> 
		protected override void AddUpdateParameters(DbCommand command, TimeZoneRefData entity)
		{			
			AddCommonParameters(command, entity, (int)Fenlalio.CommonLibrary.Entities.Vortalreceiver.DatabaseOperationMode.Update);
		}

		///<summary>
		/// This function adds the parameters which are needed to execute the Delete stored procedure.
		///</summary>
		/// <param name="command">The database command object to which the parameters should be added.</param>
		/// <param name="entity">The TimeZoneRefData with the data which should be used for the delete operation.</param> 
		protected override void AddDeleteParameters(DbCommand command, TimeZoneRefData entity)
		{
			
		}

		///<summary>
		/// This function can be overridden to handle the event that occurs before Inserting is done. It's handled before the repository inserts itself.
		///</summary>
		/// <param name="entity">The entity which will be inserted.</param>
		protected override void OnBeforeInsert(TimeZoneRefData entity)
		{
			
		}

		/// <summary>
		/// This function can be overridden to handle the event that occurs before Updating is done. It's handled before the repository updates itself.
		/// </summary>
		/// <param name="entity">The entity which will be updated.</param>
		protected override void OnBeforeUpdate(TimeZoneRefData entity)
		{
			
		}

		protected override void InsertChildren(TimeZoneRefData entity)
		{
		}

		public override void UpdateChildrenReference(TimeZoneRefData entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(TimeZoneRefData entity)
		{
		}


		protected override void DeleteChildren(TimeZoneRefData entity)
		{
		}
				
		
		/// <summary>
		/// This function refreshes the resources associated with the entity.
		/// </summary>
		/// <param name="entity">The entity which has resources that should be refreshed.</param>
		protected override void RefreshResources(TimeZoneRefData entity)
		{
			StringBuilder noDelete = new StringBuilder();
			int cultureIndex = 0;

			if (entity.Description != null)
			{
				foreach (var cultureInfo in entity.Description.Values.Keys)
				{
					if (noDelete.Length > 0)
					{
						noDelete.Append(", ");
					}
					noDelete.Append("@Culture" + cultureIndex++);
				}
				using (DbCommand command = Database.GetSqlStringCommand(string.Format("Delete from [TimeZoneRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name{0}", noDelete.Length > 0 ? " and [ColumnLanguage] NOT IN (" + noDelete.ToString() + ")" : string.Empty)))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
					cultureIndex = 0;
					foreach (var cultureInfo in entity.Description.Values.Keys)
					{
						Database.AddInParameter(command, "Culture" + cultureIndex++, DbType.String, GetDbValue(cultureInfo.Name));
					}
					Database.ExecuteNonQuery(command);
				}
				foreach (var cultureInfo in entity.Description.Values.Keys)
				{
					using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
					{
						Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("TimeZoneRefData"));
						Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
						Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
						Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(cultureInfo.Name));
						Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Description.Values[cultureInfo]));
						Database.ExecuteNonQuery(command);
					}
				}
			}
			else
			{
				using (DbCommand command = Database.GetSqlStringCommand("Delete from [TimeZoneRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name"))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
					Database.ExecuteNonQuery(command);
				}
			}

			noDelete = new StringBuilder();
			cultureIndex = 0;

			if (entity.HtmlCode != null)
			{
				foreach (var cultureInfo in entity.HtmlCode.Values.Keys)
				{
					if (noDelete.Length > 0)
					{
						noDelete.Append(", ");
					}
					noDelete.Append("@Culture" + cultureIndex++);
				}
				using (DbCommand command = Database.GetSqlStringCommand(string.Format("Delete from [TimeZoneRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name{0}", noDelete.Length > 0 ? " and [ColumnLanguage] NOT IN (" + noDelete.ToString() + ")" : string.Empty)))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
					cultureIndex = 0;
					foreach (var cultureInfo in entity.HtmlCode.Values.Keys)
					{
						Database.AddInParameter(command, "Culture" + cultureIndex++, DbType.String, GetDbValue(cultureInfo.Name));
					}
					Database.ExecuteNonQuery(command);
				}
				foreach (var cultureInfo in entity.HtmlCode.Values.Keys)
				{
					using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCode"))
					{
						Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("TimeZoneRefData"));
						Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
						Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
						Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(cultureInfo.Name));
						Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.HtmlCode.Values[cultureInfo]));
						Database.ExecuteNonQuery(command);
					}
				}
			}
			else
			{
				using (DbCommand command = Database.GetSqlStringCommand("Delete from [TimeZoneRefData_Resources] where [InstanceCode] = @Code and [ColumnName] = @Name"))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
					Database.ExecuteNonQuery(command);
				}
			}

		}
		
		/// <summary>
		/// Loads the resource for a given column for the specified mainentity.
		/// </summary>
		/// <param name="entity">The entity for which to load the resource.</param>
		/// <param name="fieldName">Name of the field to load the resource.</param>
		public Dictionary<CultureInfo, string> LoadResources(TimeZoneRefData entity, string fieldName)
		{
			Dictionary<CultureInfo, string> resources = new Dictionary<CultureInfo, string>();
			using (DbCommand command = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [TimeZoneRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [ColumnName] = @Name"))
			{
				Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
				Database.AddInParameter(command, "Name", DbType.String, GetDbValue(fieldName));

				using (IDataReader reader = Database.ExecuteReader(command))
				{
					if (reader.Read())
					{
						do
						{
							string cultureCode = BaseEntity.GetString(reader, "ColumnLanguage");
							string value = BaseEntity.GetString(reader, "ColumnValue");

							resources.Add(CultureInfo.GetCultureInfo(cultureCode), value);
						}
						while (reader.Read());
					
						reader.Close();
					}
				}
			}

			return resources;
		}


		
		protected override InsertTable<TimeZoneRefData> CreateInsertTable()
		{
			return new TimeZoneRefDataInsertTable();
		}

		protected override UpdateTable<TimeZoneRefData> CreateUpdateTable()
		{
			return new TimeZoneRefDataUpdateTable();
		}

		protected override string GetCUDProcedureName() 
		{
			return "[dbo].[TimeZoneRefDataBulkCUD]";
		}


		#region Get Custom Methods

		///<summary>
		/// This function returns a list of TimeZoneRefData objects for the given codes, without the audit fields.
		///</summary>
		public virtual EntityList<TimeZoneRefData> GetTimesZoneByIdList(StringListDataRecord ListCodes)
		{
			var result = GetTimesZoneByIdList(ListCodes, null, false);

			return result;
		}

		///<summary>
		/// This is an overloaded method of the one which accepts all parameters, but can be used when the caller does not care whether to load data from temporary cache.
		///</summary>
		public virtual EntityList<TimeZoneRefData> GetTimesZoneByIdList(StringListDataRecord ListCodes, bool? GetAuditFields)
		{
			var result = GetTimesZoneByIdList(ListCodes, GetAuditFields, false);

			return result;
		}


		///<summary>
		/// This function returns a list of TimeZoneRefData objects for the given codes, including the audit fields when GetAuditFields is true.
		///</summary>
		///<param name="ignoreCaches">Specifies whether temporary cache should be ignored in the process of retrieving the data.</param>
		public virtual EntityList<TimeZoneRefData> GetTimesZoneByIdList(StringListDataRecord ListCodes, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<TimeZoneRefData> result;
			
			RepositoryParameterCollection rpc = new RepositoryParameterCollection();	
			rpc.AddInParameter("ListCodes", DbType.Object, GetDbValue(ListCodes));
			if (ListCodes == null)
			{
				rpc.Last().Value = null;
			}


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(rpc, "[dbo].[TimeZoneRefDataGetTimesZoneByIdList]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(rpc, "[dbo].[TimeZoneRefDataGetTimesZoneByIdListWithoutAuditFields]", ignoreCaches);
			}
			
			
			return result;
		}



		#endregion


		#region Get By Id Methods

		///<summary>
		/// This function returns a TimeZoneRefData object without the audit fields.
		///</summary>
		public virtual TimeZoneRefData GetById(string Code)
		{
			var result = GetById(Code, null, false);
			
			return result;
		}

		///<summary>
		/// This is an overloaded method of the one which accepts all parameters, but can be used when the caller does not care whether to load data from temporary cache.
		///</summary>
		public virtual TimeZoneRefData GetById(string Code, bool? GetAuditFields)
		{
			var result = GetById(Code, GetAuditFields, false);

			return result;
		}

		///<summary>
		/// This function returns a TimeZoneRefData object, including the audit fields when GetAuditFields is true.
		///</summary>
		///<param name="ignoreCaches">Specifies whether temporary cache should be ignored in the process of retrieving the data.</param>
		public virtual TimeZoneRefData GetById(string Code, bool? GetAuditFields, bool ignoreCaches)
		{
			TimeZoneRefData result;
		
			RepositoryParameterCollection rpc = new RepositoryParameterCollection();	
			rpc.AddInParameter("Code", DbType.String, GetDbValue(Code));

			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustom(rpc, "[dbo].[TimeZoneRefDataGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(rpc, "[dbo].[TimeZoneRefDataGetByIdWithoutAuditFields]", ignoreCaches);
			}
			
			return result;
		}


		#endregion


		#region Get All Methods

		///<summary>
		/// This function returns a list of all TimeZoneRefData objects without the audit fields.
		///</summary>
		public virtual EntityList<TimeZoneRefData> GetAll()
		{
			var result = GetAll(null, false);

			return result;
		}

		///<summary>
		/// This is an overloaded method of the one which accepts all parameters, but can be used when the caller does not care whether to load data from temporary cache.
		///</summary>
		public virtual EntityList<TimeZoneRefData> GetAll(bool? GetAuditFields)
		{
			var result = GetAll(GetAuditFields, false);

			return result;
		}


		///<summary>
		/// This function returns a list of all TimeZoneRefData objects, including the audit fields when GetAuditFields is true.
		///</summary>
		///<param name="ignoreCaches">Specifies whether temporary cache should be ignored in the process of retrieving the data.</param>
		public virtual EntityList<TimeZoneRefData> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<TimeZoneRefData> result;


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList("[dbo].[TimeZoneRefDataGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[TimeZoneRefDataGetAllWithoutAuditFields]", ignoreCaches);
			}
			
			
			return result;
		}



		#endregion

		#region Bulk Load Method

		///<summary>
		/// Returns the TimeZoneRefData objects with the given ids in the given index range, without the audit fields.
		///</summary>
		public virtual EntityList<TimeZoneRefData> BulkLoad(EntityIdListDataRecord TimeZoneRefDataIds, long? StartIdx, long? EndIdx)
		{
			var result = BulkLoad(TimeZoneRefDataIds, StartIdx, EndIdx, null, false);
			return result;
		}

		///<summary>
		/// This is an overloaded method of the one which accepts all parameters, but can be used when the caller does not care whether to load data from temporary cache.
		///</summary>
		public virtual EntityList<TimeZoneRefData> BulkLoad(EntityIdListDataRecord TimeZoneRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			var result = BulkLoad(TimeZoneRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
			return result;
		}

		///<summary>
		/// Returns the TimeZoneRefData objects with the given ids in the given index range, including the audit fields when GetAuditFields is true.
		///</summary>
		///<param name="ignoreCaches">Specifies whether temporary cache should be ignored in the process of retrieving the data.</param>
		public virtual EntityList<TimeZoneRefData> BulkLoad(EntityIdListDataRecord TimeZoneRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<TimeZoneRefData> result;

			RepositoryParameterCollection rpc = new RepositoryParameterCollection();	
			rpc.AddInParameter("TimeZoneRefDataIds", DbType.Object, GetDbValue(TimeZoneRefDataIds));
			if (TimeZoneRefDataIds == null)
			{
				rpc.Last().Value = null;
			}
			rpc.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			rpc.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));

			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(rpc, "[dbo].[TimeZoneRefDataBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(rpc, "[dbo].[TimeZoneRefDataBulkLoadWithoutAuditFields]", ignoreCaches);
			}
			
			
			return result;
		}

		#endregion
	}
}
