namespace Fenlalio.ReferenceData.Entities.Core
{
#region namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

#endregion

		[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
		public abstract class LocationRefDataRepositoryGenerated : EntityRepository<LocationRefData>
		{
			public const string PROC_INSERT = "dbo.LocationRefDataInsert";
			public const string PROC_UPDATE = "dbo.LocationRefDataUpdate";
			public const string PROC_DELETE = "dbo.LocationRefDataDelete";

			public LocationRefDataRepositoryGenerated(string databaseName) : base(databaseName)
			{
			}

			protected override string InsertProc { get { return PROC_INSERT; } }

			protected override string UpdateProc { get { return PROC_UPDATE; } }

			protected override string DeleteProc { get { return PROC_DELETE; } }

			public override List<string> getObjectNamesWhichHaveReferences2me()
			{
				var result = new List<string>();

				return result;
			}
			private void AddCommonParameters(DbCommand command, LocationRefData entity, int mode)
			{
				Database.AddInParameter(command, "NotSelectable", DbType.Boolean, this.GetDbValue(entity.NotSelectable));
				Database.AddInParameter(command, "Level", DbType.Int32, this.GetDbValue(entity.Level));
				Database.AddInParameter(command, "ExternalCode", DbType.String, this.GetDbValue(entity.ExternalCode));
				Database.AddInParameter(command, "CategoryCode", DbType.String, this.GetDbValue(entity.CategoryCode));
				Database.AddInParameter(command, "NUTSCode", DbType.String, this.GetDbValue(entity.NUTSCode));
				Database.AddInParameter(command, "CallingCode", DbType.String, this.GetDbValue(entity.CallingCode));
				Database.AddInParameter(command, "Description", DbType.String, this.GetDbValue(entity.Description));
				Database.AddInParameter(command, "Code", DbType.String, this.GetDbValue(entity.Code));
				Database.AddInParameter(command, "Version", DbType.String, this.GetDbValue(entity.Version));
				Database.AddInParameter(command, "Norm", DbType.String, this.GetDbValue(entity.Norm));
				Database.AddInParameter(command, "IsActive", DbType.Boolean, this.GetDbValue(entity.IsActive));
				Database.AddInParameter(command, "HtmlCode", DbType.String, this.GetDbValue(entity.HtmlCode));
				Database.AddInParameter(command, "ParentLocationCode", DbType.String, this.GetDbValue(entity.ParentLocationCode));
				Database.AddInParameter(command, "ParentLocationVersion", DbType.String, this.GetDbValue(entity.ParentLocationVersion));
				Database.AddInParameter(command, "ParentLocationNorm", DbType.String, this.GetDbValue(entity.ParentLocationNorm));
				Database.AddInParameter(command, "DefaultLanguage", DbType.String, this.GetDbValue(entity.DefaultLanguage));
				Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
			}

			protected override void AddInsertParameters(DbCommand command, LocationRefData entity)
			{
				AddCommonParameters(command, entity, 1);
			}

			protected override void AddUpdateParameters(DbCommand command, LocationRefData entity)
			{
				AddCommonParameters(command, entity, 2);
			}

			protected override void AddDeleteParameters(DbCommand command, LocationRefData entity)
			{
			}

			protected override void OnBeforeInsert(LocationRefData entity)
			{
			}

			protected override void OnBeforeUpdate(LocationRefData entity)
			{
			}

			protected override void InsertChildren(LocationRefData entity)
			{
			}

			public override void UpdateChildrenReference(LocationRefData entity)
			{
				base.UpdateChildrenReference(entity);
			}

			protected override void UpdateChildren(LocationRefData entity)
			{
			}

			protected override void DeleteChildren(LocationRefData entity)
			{
			}

			protected override void RefreshResources(LocationRefData entity)
			{
				StringBuilder cultures = new StringBuilder();
				if (entity.Description != null)
				{
					int index = 0;
					foreach (var culture in entity.Description.Values.Keys)
					{
						cultures.Append((index == 0 ? "" : ", ") + "@Culture" + index);
						index++;
					}
					using (DbCommand cmd = Database.GetSqlStringCommand(string.Format(@"Delete from [LocationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name{0}", cultures.Length == 0 ? "" : " and [ColumnLanguage] NOT IN (" + cultures.ToString() + ")")))
					{
						Database.AddInParameter(cmd, "Code", DbType.String, this.GetDbValue(entity.Code));
						Database.AddInParameter(cmd, "Version", DbType.String, this.GetDbValue(entity.Version));
						Database.AddInParameter(cmd, "Norm", DbType.String, this.GetDbValue(entity.Norm));
						Database.AddInParameter(cmd, "Name", DbType.String, this.GetDbValue("Description"));
						index = 0;
						foreach (var culture in entity.Description.Values.Keys)
						{
							Database.AddInParameter(cmd, "Culture" + index, DbType.String, culture.Name);
							index++;
						}
						Database.ExecuteNonQuery(cmd);
					}

					foreach (var culture in entity.Description.Values.Keys)
					{
						using (DbCommand cmd = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
						{
							Database.AddInParameter(cmd, "Entity", DbType.String, this.GetDbValue("LocationRefData"));
							Database.AddInParameter(cmd, "Code", DbType.String, this.GetDbValue(entity.Code));
							Database.AddInParameter(cmd, "Version", DbType.String, this.GetDbValue(entity.Version));
							Database.AddInParameter(cmd, "Norm", DbType.String, this.GetDbValue(entity.Norm));
							Database.AddInParameter(cmd, "Name", DbType.String, this.GetDbValue("Description"));
							Database.AddInParameter(cmd, "Culture", DbType.String, this.GetDbValue(culture.Name));
							Database.AddInParameter(cmd, "Value", DbType.String, this.GetDbValue(entity.Description.Values[culture]));
							Database.ExecuteNonQuery(cmd);
						}
					}
				} else {
					using (DbCommand cmd = Database.GetSqlStringCommand(@"Delete from [LocationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
					{
						Database.AddInParameter(cmd, "Code", DbType.String, this.GetDbValue(entity.Code));
						Database.AddInParameter(cmd, "Version", DbType.String, this.GetDbValue(entity.Version));
						Database.AddInParameter(cmd, "Norm", DbType.String, this.GetDbValue(entity.Norm));
						Database.AddInParameter(cmd, "Name", DbType.String, this.GetDbValue("Description"));
						Database.ExecuteNonQuery(cmd);
					}
				}
				if (entity.HtmlCode != null)
				{
					cultures.Clear();
					int index = 0;
					foreach (var culture in entity.HtmlCode.Values.Keys)
					{
						cultures.Append((index == 0 ? "" : ", ") + "@Culture" + index);
						index++;
					}
					using (DbCommand cmd = Database.GetSqlStringCommand(string.Format(@"Delete from [LocationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name{0}", cultures.Length == 0 ? "" : " and [ColumnLanguage] NOT IN (" + cultures.ToString() + ")")))
					{
						Database.AddInParameter(cmd, "Code", DbType.String, this.GetDbValue(entity.Code));
						Database.AddInParameter(cmd, "Version", DbType.String, this.GetDbValue(entity.Version));
						Database.AddInParameter(cmd, "Norm", DbType.String, this.GetDbValue(entity.Norm));
						Database.AddInParameter(cmd, "Name", DbType.String, this.GetDbValue("HtmlCode"));
						index = 0;
						foreach (var culture in entity.HtmlCode.Values.Keys)
						{
							Database.AddInParameter(cmd, "Culture" + index, DbType.String, culture.Name);
							index++;
						}
						Database.ExecuteNonQuery(cmd);
					}

					foreach (var culture in entity.HtmlCode.Values.Keys)
					{
						using (DbCommand cmd = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
						{
							Database.AddInParameter(cmd, "Entity", DbType.String, this.GetDbValue("LocationRefData"));
							Database.AddInParameter(cmd, "Code", DbType.String, this.GetDbValue(entity.Code));
							Database.AddInParameter(cmd, "Version", DbType.String, this.GetDbValue(entity.Version));
							Database.AddInParameter(cmd, "Norm", DbType.String, this.GetDbValue(entity.Norm));
							Database.AddInParameter(cmd, "Name", DbType.String, this.GetDbValue("HtmlCode"));
							Database.AddInParameter(cmd, "Culture", DbType.String, this.GetDbValue(culture.Name));
							Database.AddInParameter(cmd, "Value", DbType.String, this.GetDbValue(entity.HtmlCode.Values[culture]));
							Database.ExecuteNonQuery(cmd);
						}
					}
				} else {
					using (DbCommand cmd = Database.GetSqlStringCommand(@"Delete from [LocationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
					{
						Database.AddInParameter(cmd, "Code", DbType.String, this.GetDbValue(entity.Code));
						Database.AddInParameter(cmd, "Version", DbType.String, this.GetDbValue(entity.Version));
						Database.AddInParameter(cmd, "Norm", DbType.String, this.GetDbValue(entity.Norm));
						Database.AddInParameter(cmd, "Name", DbType.String, this.GetDbValue("HtmlCode"));
						Database.ExecuteNonQuery(cmd);
					}
				}
			}

			public Dictionary<System.Globalization.CultureInfo, string> LoadResources(LocationRefData entity, string fieldName)
			{
				Dictionary<System.Globalization.CultureInfo, string> result = new Dictionary<System.Globalization.CultureInfo, string>();
				using (DbCommand cmd =  Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [LocationRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
				{
					Database.AddInParameter(cmd, "Code", DbType.String, this.GetDbValue(entity.Code));
					Database.AddInParameter(cmd, "Version", DbType.String, this.GetDbValue(entity.Version));
					Database.AddInParameter(cmd, "Norm", DbType.String, this.GetDbValue(entity.Norm));
					Database.AddInParameter(cmd, "Name", DbType.String, this.GetDbValue(fieldName));
					using (IDataReader reader = Database.ExecuteReader(cmd))
					{
						if (reader.Read())
						{
							do
							{
								string cultureName = BaseEntity.GetString(reader, "ColumnLanguage");
								string value = BaseEntity.GetString(reader, "ColumnValue");
								result.Add(System.Globalization.CultureInfo.GetCultureInfo(cultureName), value);
							} while (reader.Read());
							reader.Close();
						}
					}
				}
				return result;
			}

		#region Custom

			protected override InsertTable<LocationRefData> CreateInsertTable()
			{
				return new LocationRefDataInsertTable();
			}

			protected override UpdateTable<LocationRefData> CreateUpdateTable()
			{
				return new LocationRefDataUpdateTable();
			}

			protected override string GetCUDProcedureName()
			{
				return "[dbo].[LocationRefDataBulkCUD]";
			}

			public virtual LocationRefData GetById (string Code, string Version, string Norm)
			{
				return GetById(Code, Version, Norm, null);
			}

			public virtual LocationRefData GetById (string Code, string Version, string Norm, bool? GetAuditFields)
			{
				return GetById(Code, Version, Norm, GetAuditFields, false);
			}

			public virtual LocationRefData GetById (string Code, string Version, string Norm, bool? GetAuditFields, bool ignoreCaches)
			{
				LocationRefData result;

				RepositoryParameterCollection pars = new RepositoryParameterCollection();
				pars.AddInParameter("Code", DbType.String, this.GetDbValue(Code));
				pars.AddInParameter("Version", DbType.String, this.GetDbValue(Version));
				pars.AddInParameter("Norm", DbType.String, this.GetDbValue(Norm));
				if (GetAuditFields.HasValue && GetAuditFields.Value) 
				{
					result = GetCustom(pars, "[dbo].[LocationRefDataGetById]", ignoreCaches, true);
				} else {
					result = GetCustom(pars, "[dbo].[LocationRefDataGetByIdWithoutAuditFields]", ignoreCaches, false);
				}

				return result;
			}

			public virtual EntityList<LocationRefData> GetAll ()
			{
				return GetAll(null);
			}

			public virtual EntityList<LocationRefData> GetAll (bool? GetAuditFields)
			{
				return GetAll(GetAuditFields, false);
			}

			public virtual EntityList<LocationRefData> GetAll (bool? GetAuditFields, bool ignoreCaches)
			{
				EntityList<LocationRefData> result;

				if (GetAuditFields.HasValue && GetAuditFields.Value) 
				{
					result = GetCustomList("[dbo].[LocationRefDataGetAll]", ignoreCaches, true);
				} else {
					result = GetCustomList("[dbo].[LocationRefDataGetAllWithoutAuditFields]", ignoreCaches, false);
				}

				return result;
			}

			public virtual EntityList<LocationRefData> GetAllVersioned (string Version, string Norm)
			{
				return GetAllVersioned(Version, Norm, null);
			}

			public virtual EntityList<LocationRefData> GetAllVersioned (string Version, string Norm, bool? GetAuditFields)
			{
				return GetAllVersioned(Version, Norm, GetAuditFields, false);
			}

			public virtual EntityList<LocationRefData> GetAllVersioned (string Version, string Norm, bool? GetAuditFields, bool ignoreCaches)
			{
				EntityList<LocationRefData> result;

				RepositoryParameterCollection pars = new RepositoryParameterCollection();
				pars.AddInParameter("Version", DbType.String, this.GetDbValue(Version));
				pars.AddInParameter("Norm", DbType.String, this.GetDbValue(Norm));
				if (GetAuditFields.HasValue && GetAuditFields.Value) 
				{
					result = GetCustomList(pars, "[dbo].[LocationRefDataGetAllVersioned]", ignoreCaches, true);
				} else {
					result = GetCustomList(pars, "[dbo].[LocationRefDataGetAllVersionedWithoutAuditFields]", ignoreCaches, false);
				}

				return result;
			}

			public virtual EntityList<LocationRefData> BulkLoad (EntityIdListDataRecord LocationRefDataIds, long? StartIdx, long? EndIdx)
			{
				return BulkLoad(LocationRefDataIds, StartIdx, EndIdx, null);
			}

			public virtual EntityList<LocationRefData> BulkLoad (EntityIdListDataRecord LocationRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
			{
				return BulkLoad(LocationRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
			}

			public virtual EntityList<LocationRefData> BulkLoad (EntityIdListDataRecord LocationRefDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
			{
				EntityList<LocationRefData> result;

				RepositoryParameterCollection pars = new RepositoryParameterCollection();
				pars.AddInParameter("LocationRefDataIds", DbType.Object, this.GetDbValue(LocationRefDataIds));
				if (LocationRefDataIds == null) {
					pars.Last().Value = null;
				}
				pars.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1L));
				pars.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));
				if (GetAuditFields.HasValue && GetAuditFields.Value) 
				{
					result = GetCustomList(pars, "[dbo].[LocationRefDataBulkLoad]", ignoreCaches, true);
				} else {
					result = GetCustomList(pars, "[dbo].[LocationRefDataBulkLoadWithoutAuditFields]", ignoreCaches, false);
				}

				return result;
			}


		#endregion

		}
}
