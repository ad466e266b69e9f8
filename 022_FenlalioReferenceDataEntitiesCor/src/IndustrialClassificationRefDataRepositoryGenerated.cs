using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.CodeDom.Compiler;

namespace Fenlalio.ReferenceData.Entities.Core
{
	#region Repository
	
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class IndustrialClassificationRefDataRepositoryGenerated : EntityRepository<IndustrialClassificationRefData>
    {
        #region Constructor

        public IndustrialClassificationRefDataRepositoryGenerated(string databaseName) : base(databaseName) { }
		
        #endregion

        #region Constants
        public const string PROC_INSERT = "dbo.IndustrialClassificationRefDataInsert";
        public const string PROC_UPDATE = "dbo.IndustrialClassificationRefDataUpdate";
        public const string PROC_DELETE = "dbo.IndustrialClassificationRefDataDelete";
        #endregion

        #region properties
        protected override string InsertProc => PROC_INSERT;
        protected override string UpdateProc => PROC_UPDATE;
        protected override string DeleteProc => PROC_DELETE;

        #endregion
		
		#region method overrides
		
		#region References2MeOperations
		public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result = new List<string>();
            return result;
        }
        #endregion
		
		#region CRUD Operations

		private void AddCommonParameters(DbCommand command, IndustrialClassificationRefData entity, int mode)
        {
            //Add input parameters
            Database.AddInParameter(command, "DivisionCode", DbType.String, GetDbValue(entity.DivisionCode));
			
            Database.AddInParameter(command, "GroupCode", DbType.String, GetDbValue(entity.GroupCode));
			
            Database.AddInParameter(command, "ClassCode", DbType.String, GetDbValue(entity.ClassCode));
			
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			
            Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
			
            Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
			
            Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
			
            Database.AddInParameter(command, "IsActive", DbType.Boolean, GetDbValue(entity.IsActive));
			
            Database.AddInParameter(command, "HtmlCode", DbType.String, GetDbValue(entity.HtmlCode));
			
            Database.AddInParameter(command, "ParentCode", DbType.String, GetDbValue(entity.ParentCode));
			
            Database.AddInParameter(command, "ParentVersion", DbType.String, GetDbValue(entity.ParentVersion));
			
            Database.AddInParameter(command, "ParentNorm", DbType.String, GetDbValue(entity.ParentNorm));
			
            Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
			
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
			
        }

        protected override void AddInsertParameters(DbCommand command, IndustrialClassificationRefData entity)
        {
            AddCommonParameters(command, entity, 1);
        }
		#pragma warning disable 108
		#pragma warning disable 114
		
        protected override void AddUpdateParameters(DbCommand command, IndustrialClassificationRefData entity)
        {
            AddCommonParameters(command, entity, 2);
        }
		
        protected override void AddDeleteParameters(DbCommand command, IndustrialClassificationRefData entity)
		{
		}
		
		protected override void OnBeforeInsert(IndustrialClassificationRefData entity)
		{
		}
		
		protected override void OnBeforeUpdate(IndustrialClassificationRefData entity)
		{
		}

		/// <summary>
        /// No access children to this entity. 
        /// </summary>
        protected override void InsertChildren(IndustrialClassificationRefData entity)
        {
        }
		
        public override void UpdateChildrenReference(IndustrialClassificationRefData entity)
        {
            base.UpdateChildrenReference(entity);
        }
		
		/// <summary>
        /// No access children to this entity. 
        /// </summary>
        protected override void UpdateChildren(IndustrialClassificationRefData entity)
		{
		}
		
		/// <summary>
        /// No access children to this entity. 
        /// </summary>
        protected override void DeleteChildren(IndustrialClassificationRefData entity)
        {
        }

		protected override void RefreshResources(IndustrialClassificationRefData entity)
		{
			StringBuilder inSb = new StringBuilder();
			
			if (entity.Description != null)
			{
				// Remove resoruces left.
				int langIndex = 0;
				foreach (CultureInfo ci in entity.Description.Values.Keys)
				{
					if (inSb.Length > 0) { inSb.Append(", "); }
					inSb.Append("@Lang" + langIndex++);
				}

				using (DbCommand command = Database.GetSqlStringCommand("Delete from [IndustrialClassificationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name" + (inSb.Length > 0 ? " and [ColumnLanguage] NOT IN (" + inSb.ToString() + ")" : "")))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
					Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
					langIndex = 0;
					foreach (CultureInfo ci in entity.Description.Values.Keys)
					{
						Database.AddInParameter(command, "Lang" + langIndex++, DbType.String, GetDbValue(ci.Name));
					}
					Database.ExecuteNonQuery(command);
				}
				foreach (CultureInfo ci in entity.Description.Values.Keys)
				{
					using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
					{
						Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("IndustrialClassificationRefData"));
						Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
						Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
						Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
						Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
						Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(ci.Name));
						Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.Description.Values[ci]));
						Database.ExecuteNonQuery(command);
					}
				}
			}
			else
			{
				using (DbCommand command = Database.GetSqlStringCommand("Delete from [IndustrialClassificationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
					Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("Description"));
					Database.ExecuteNonQuery(command);
				}
			}
            	
			if (entity.HtmlCode != null)
			{
				// Remove resoruces left.
				inSb.Clear();
				int langIndex = 0;
				foreach (CultureInfo ci in entity.HtmlCode.Values.Keys)
				{
					if (inSb.Length > 0) { inSb.Append(", "); }
					inSb.Append("@Lang" + langIndex++);
				}

				using (DbCommand command = Database.GetSqlStringCommand("Delete from [IndustrialClassificationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name" + (inSb.Length > 0 ? " and [ColumnLanguage] NOT IN (" + inSb.ToString() + ")" : "")))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
					Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
					langIndex = 0;
					foreach (CultureInfo ci in entity.HtmlCode.Values.Keys)
					{
						Database.AddInParameter(command, "Lang" + langIndex++, DbType.String, GetDbValue(ci.Name));
					}
					Database.ExecuteNonQuery(command);
				}
				foreach (CultureInfo ci in entity.HtmlCode.Values.Keys)
				{
					using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResourcesRefDataCodeVersionNorm"))
					{
						Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("IndustrialClassificationRefData"));
						Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
						Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
						Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
						Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
						Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(ci.Name));
						Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.HtmlCode.Values[ci]));
						Database.ExecuteNonQuery(command);
					}
				}
			}
			else
			{
				using (DbCommand command = Database.GetSqlStringCommand("Delete from [IndustrialClassificationRefData_Resources] where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
				{
					Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
					Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
					Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
					Database.AddInParameter(command, "Name", DbType.String, GetDbValue("HtmlCode"));
					Database.ExecuteNonQuery(command);
				}
			}
		}

		public Dictionary<CultureInfo, string> LoadResources(IndustrialClassificationRefData entity, string fieldName)
        { 
		   Dictionary<CultureInfo, string> result = new Dictionary<CultureInfo, string>();
            using (DbCommand command = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [IndustrialClassificationRefData_Resources] WITH(NOLOCK) where [InstanceCode] = @Code and [InstanceVersion] = @Version and [InstanceNorm] = @Norm and [ColumnName] = @Name"))
            {
   				Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
				Database.AddInParameter(command, "Version", DbType.String, GetDbValue(entity.Version));
				Database.AddInParameter(command, "Norm", DbType.String, GetDbValue(entity.Norm));
				Database.AddInParameter(command, "Name", DbType.String, GetDbValue(fieldName));
				using (IDataReader reader = Database.ExecuteReader(command))
				{
					if (reader.Read())
					{
						do
						{
							  String ColumnLanguage = BaseEntity.GetString(reader, "ColumnLanguage");
							  String ColumnValue = BaseEntity.GetString(reader, "ColumnValue");
							  result.Add(CultureInfo.GetCultureInfo(ColumnLanguage), ColumnValue);
						} while (reader.Read());
						reader.Close();
					}

               }
			}
			return result;
		}

		protected override InsertTable<IndustrialClassificationRefData> CreateInsertTable()
		{
			return new IndustrialClassificationRefDataInsertTable();
		}

		protected override UpdateTable<IndustrialClassificationRefData> CreateUpdateTable()
		{
			return new IndustrialClassificationRefDataUpdateTable();
		}

		protected override String GetCUDProcedureName()
		{
			return "[dbo].[IndustrialClassificationRefDataBulkCUD]";
		}
		#endregion
   	    #endregion

		#region Get Methods			
		/// <summary>
        /// GetById IndustrialClassificationRefData entity.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetById]"
		/// </summary>
        public virtual IndustrialClassificationRefData GetById(string Code, string Version, string Norm)
        {
            return GetById(Code, Version, Norm, null, false);
        }
        /// <summary>
        /// GetById IndustrialClassificationRefData entity.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetById]"
		/// </summary>
        public virtual IndustrialClassificationRefData GetById(string Code, string Version, string Norm, Boolean? GetAuditFields)
        {
            return GetById(Code, Version, Norm, GetAuditFields, false);
        }

		/// <summary>
        /// GetById IndustrialClassificationRefData entity.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetById]"
		/// </summary>
        public virtual IndustrialClassificationRefData GetById(string Code, string Version, string Norm, Boolean? GetAuditFields, bool ignoreCaches)
        {
			IndustrialClassificationRefData rValue;
			RepositoryParameterCollection inParams = new RepositoryParameterCollection();
			inParams.AddInParameter("Code", DbType.String, GetDbValue(Code));
			inParams.AddInParameter("Version", DbType.String, GetDbValue(Version));
			inParams.AddInParameter("Norm", DbType.String, GetDbValue(Norm));

			if(GetAuditFields.HasValue && GetAuditFields.Value){
				rValue = GetCustom(inParams, "[dbo].[IndustrialClassificationRefDataGetById]",ignoreCaches, true); 
			} else {
				rValue = GetCustom(inParams, "[dbo].[IndustrialClassificationRefDataGetByIdWithoutAuditFields]",ignoreCaches, false); 
			}
			
			return rValue;
        }
        /// <summary>
        /// GetAll IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetAll]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> GetAll()
        {
            return GetAll(null, false);
        }
        /// <summary>
        /// GetAll IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetAll]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> GetAll(Boolean? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }


		/// <summary>
        /// GetAll IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetAll]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
        {
			if(GetAuditFields.HasValue && GetAuditFields.Value){
				return GetCustomList("[dbo].[IndustrialClassificationRefDataGetAll]", ignoreCaches, true);
			} else {
				return GetCustomList("[dbo].[IndustrialClassificationRefDataGetAllWithoutAuditFields]", ignoreCaches, false);
			}
        }
        /// <summary>
        /// GetAllVersioned IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetAllVersioned]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> GetAllVersioned(string Version, string Norm)
        {
            return GetAllVersioned(Version, Norm, null, false);
        }
        /// <summary>
        /// GetAllVersioned IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetAllVersioned]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> GetAllVersioned(string Version, string Norm, Boolean? GetAuditFields)
        {
            return GetAllVersioned(Version, Norm, GetAuditFields, false);
        }

		/// <summary>
        /// GetAllVersioned IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataGetAllVersioned]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> GetAllVersioned(string Version, string Norm, Boolean? GetAuditFields, bool ignoreCaches)
        {
			EntityList<IndustrialClassificationRefData> rValue;
			RepositoryParameterCollection inParams = new RepositoryParameterCollection();
			inParams.AddInParameter("Version", DbType.String, GetDbValue(Version));
			inParams.AddInParameter("Norm", DbType.String, GetDbValue(Norm));

			if(GetAuditFields.HasValue && GetAuditFields.Value){
				rValue = GetCustomList(inParams, "[dbo].[IndustrialClassificationRefDataGetAllVersioned]",ignoreCaches, true); 
			} else {
				rValue = GetCustomList(inParams, "[dbo].[IndustrialClassificationRefDataGetAllVersionedWithoutAuditFields]",ignoreCaches, false); 
			}
			
			return rValue;
        }
        /// <summary>
        /// BulkLoad IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataBulkLoad]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> BulkLoad(EntityIdListDataRecord IndustrialClassificationRefDataIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(IndustrialClassificationRefDataIds, StartIdx, EndIdx, null, false);
        }
        /// <summary>
        /// BulkLoad IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataBulkLoad]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> BulkLoad(EntityIdListDataRecord IndustrialClassificationRefDataIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields)
        {
            return BulkLoad(IndustrialClassificationRefDataIds, StartIdx, EndIdx, GetAuditFields, false);
        }

		/// <summary>
        /// BulkLoad IndustrialClassificationRefData entities.
        /// [Sproc]  "[dbo].[IndustrialClassificationRefDataBulkLoad]"
		/// </summary>
        public virtual EntityList<IndustrialClassificationRefData> BulkLoad(EntityIdListDataRecord IndustrialClassificationRefDataIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
        {
			EntityList<IndustrialClassificationRefData> rValue;
			RepositoryParameterCollection inParams = new RepositoryParameterCollection();
			inParams.AddInParameter("IndustrialClassificationRefDataIds", DbType.Object, GetDbValue(IndustrialClassificationRefDataIds));
			if(IndustrialClassificationRefDataIds == null){inParams.Last().Value = null;};
			inParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx != null) ? StartIdx : 1));
			inParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx != null) ? EndIdx : long.MaxValue));

			if(GetAuditFields.HasValue && GetAuditFields.Value){
				rValue = GetCustomList(inParams, "[dbo].[IndustrialClassificationRefDataBulkLoad]",ignoreCaches, true); 
			} else {
				rValue = GetCustomList(inParams, "[dbo].[IndustrialClassificationRefDataBulkLoadWithoutAuditFields]",ignoreCaches, false); 
			}
			
			return rValue;
        }
		#endregion
    }
	#endregion
	
    #region Specialized Repository
	
	///<summary>
	///Specialized repository IndustrialClassificationRefData.
	///</summary>
    public class IndustrialClassificationRefDataRepository : IndustrialClassificationRefDataRepositoryGenerated
	{
		#region Constructor
		
		///<summary>
		///Specialized Constructor IndustrialClassificationRefData.
		///</summary>
		public IndustrialClassificationRefDataRepository(string databaseName) : base(databaseName)
		{
		}
		
		#endregion
    }
	
	#endregion

	#region Insert Table
	
	public class IndustrialClassificationRefDataInsertTable : InsertTable<IndustrialClassificationRefData>, IEnumerable<SqlDataRecord>
	{
        #region Constructor overrides
        public IndustrialClassificationRefDataInsertTable() : base() { }
		
		public IndustrialClassificationRefDataInsertTable(IEnumerable<IndustrialClassificationRefData> list) : base(list) { }
		
        #endregion

        #region method overrides

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            SqlDataRecord rec = new SqlDataRecord(
					new SqlMetaData("DivisionCode", SqlDbType.NVarChar, 20) ,
					new SqlMetaData("GroupCode", SqlDbType.NVarChar, 20) ,
					new SqlMetaData("ClassCode", SqlDbType.NVarChar, 20) ,
					new SqlMetaData("Description", SqlDbType.NVarChar, 200) ,
					new SqlMetaData("Code", SqlDbType.NVarChar, 100) ,
					new SqlMetaData("Version", SqlDbType.NVarChar, 100) ,
					new SqlMetaData("Norm", SqlDbType.NVarChar, 100) ,
					new SqlMetaData("IsActive", SqlDbType.Bit) ,
					new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100) ,
					new SqlMetaData("ParentCode", SqlDbType.NVarChar, 100) ,
					new SqlMetaData("ParentVersion", SqlDbType.NVarChar, 100) ,
					new SqlMetaData("ParentNorm", SqlDbType.NVarChar, 100) ,
					new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10) ,
					new SqlMetaData("PersistOrder", SqlDbType.Int) 
				);

            foreach (IndustrialClassificationRefData entity in this)
            {	
				if (entity.DivisionCode != null) { rec.SetString(0, entity.DivisionCode); } else { rec.SetDBNull(0); }
				if (entity.GroupCode != null) { rec.SetString(1, entity.GroupCode); } else { rec.SetDBNull(1); }
				if (entity.ClassCode != null) { rec.SetString(2, entity.ClassCode); } else { rec.SetDBNull(2); }
				if (entity.Description != null && entity.Description.Value != null) { rec.SetString(3, (string)entity.Description); } else { rec.SetDBNull(3); }
				rec.SetString(4, entity.Code);
				rec.SetString(5, entity.Version);
				rec.SetString(6, entity.Norm);
				rec.SetBoolean(7, entity.IsActive);
				if (entity.HtmlCode != null && entity.HtmlCode.Value != null) { rec.SetString(8, (string)entity.HtmlCode); } else { rec.SetDBNull(8); }
				if (entity.ParentCode != null) { rec.SetString(9, entity.ParentCode); } else { rec.SetDBNull(9); }
				if (entity.ParentVersion != null) { rec.SetString(10, entity.ParentVersion); } else { rec.SetDBNull(10); }
				if (entity.ParentNorm != null) { rec.SetString(11, entity.ParentNorm); } else { rec.SetDBNull(11); }
				if (entity.DefaultLanguage != null) { rec.SetString(12, entity.DefaultLanguage); } else { rec.SetDBNull(12); }
				rec.SetInt32(13, entity.PersistOrder);
				
				entity.PrepareDataRecord(rec);
				yield return rec;
            }
        }
        #endregion
    }
	#endregion
}
