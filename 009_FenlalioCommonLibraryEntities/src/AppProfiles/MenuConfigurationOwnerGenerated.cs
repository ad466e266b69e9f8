using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Transactions;
using System.Linq;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class MenuConfigurationOwnerInsertTable : InsertTable<MenuConfigurationOwner>, IEnumerable<SqlDataRecord>
	{
		public MenuConfigurationOwnerInsertTable()
			: base()
		{
		}

		public MenuConfigurationOwnerInsertTable(IEnumerable<MenuConfigurationOwner> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
					new SqlMetaData("Code", SqlDbType.NVarChar, 50),
					new SqlMetaData("Type", SqlDbType.Int),
					new SqlMetaData("Configuration", SqlDbType.BigInt),
					new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (MenuConfigurationOwner entity in this)
			{
				record.SetString(0, entity.Code);
				record.SetInt32(1, (int)entity.Type);
				if (entity.ConfigurationId != null)
					record.SetInt64(2, entity.ConfigurationId.Value);
				else
					record.SetDBNull(2);
				record.SetInt32(3, entity.PersistOrder);

				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class MenuConfigurationOwnerUpdateTable : UpdateTable<MenuConfigurationOwner>, IEnumerable<SqlDataRecord>
	{
		private int counter;

		public MenuConfigurationOwnerUpdateTable()
			: base()
		{
		}

		public MenuConfigurationOwnerUpdateTable(IEnumerable<MenuConfigurationOwner> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
					new SqlMetaData("Code", SqlDbType.NVarChar, 50),
					new SqlMetaData("Type", SqlDbType.Int),
					new SqlMetaData("Configuration", SqlDbType.BigInt),
					new SqlMetaData("Id", SqlDbType.BigInt),
					new SqlMetaData("VersionNumber", SqlDbType.Int),
					new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (MenuConfigurationOwner entity in this)
			{
				record.SetString(0, entity.Code);
				record.SetInt32(1, (int)entity.Type);
				if (entity.ConfigurationId != null)
					record.SetInt64(2, entity.ConfigurationId.Value);
				else
					record.SetDBNull(2);
				record.SetInt64(3, entity.Id);
				record.SetInt32(4, entity.VersionNumber);
				record.SetInt32(5, counter++);

				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class MenuConfigurationOwnerDeleteTable : DeleteTable
	{
		public MenuConfigurationOwnerDeleteTable(IEnumerable<long> items)
			: base(items)
		{
		}
	}


	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MenuConfigurationRepositoryGenerated : EntityRepository<MenuConfiguration>
	{
		public const string PROC_INSERT = @"dbo.MenuConfigurationInsert";
		public const string PROC_UPDATE = @"dbo.MenuConfigurationUpdate";
		public const string PROC_DELETE = @"dbo.MenuConfigurationDelete";
		public MenuConfigurationRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}

		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> result = new List<string>();
			
			return result;
		}

		private void AddCommonParameters(DbCommand command, MenuConfiguration entity, int mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, MenuConfiguration entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, MenuConfiguration entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, MenuConfiguration entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(MenuConfiguration entity)
		{
			if (entity.IsNew && string.IsNullOrEmpty(entity.UniqueIdentifier))
				entity.AssignUniqueIdentifier();
		}

		protected override void OnBeforeUpdate(MenuConfiguration entity)
		{
		}



		protected override void InsertChildren(MenuConfiguration entity)
		{
			if(entity.ItemsFilled)
				MenuItem.Repository.Save(entity.Items);
		}

		public override void UpdateChildrenReference(MenuConfiguration entity)
		{
			base.UpdateChildrenReference(entity);
			if (entity.ItemsFilled) foreach (MenuItem item in entity.Items)
					item.ConfigurationId = entity.Id;
		}
		
		protected override void UpdateChildren(MenuConfiguration entity)
		{
			if(entity.ItemsFilled || entity.ItemsRemovedIdsFilled)
				MenuItem.Repository.Save(entity.Items);
		}

		protected override void DeleteChildren(MenuConfiguration entity)
		{
			if(entity != null && entity.Items != null && entity.Items.Count > 0)
			{
				entity.Items.Clear();
				MenuItem.Repository.Save(entity.Items);
			}
		}

		protected override InsertTable<MenuConfiguration> CreateInsertTable()
		{
			return new MenuConfigurationInsertTable();
		}

		protected override UpdateTable<MenuConfiguration> CreateUpdateTable()
		{
			return new MenuConfigurationUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[MenuConfigurationBulkCUD]";
		}
		
		
		public virtual EntityList<MenuConfiguration> GetByCompanyOwner()
		{
			return GetByCompanyOwner(false);
		}
		public virtual EntityList<MenuConfiguration> GetByCompanyOwner(bool ignoreCaches)
		{
			return GetByCompanyOwner(null, null, ignoreCaches);
		}
		public virtual EntityList<MenuConfiguration> GetByCompanyOwner(string CompanyCode)
		{
			return GetByCompanyOwner(CompanyCode, null, false);
		}
		public virtual EntityList<MenuConfiguration> GetByCompanyOwner(string CompanyCode, bool? GetAuditFields)
		{
			return GetByCompanyOwner(CompanyCode, GetAuditFields, false);
		}
		public virtual EntityList<MenuConfiguration> GetByCompanyOwner(string CompanyCode, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuConfiguration> result;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustomList(parameters, @"[dbo].[MenuConfigurationGetByCompanyOwner]", ignoreCaches, true);
			else
				result = GetCustomList(parameters, @"[dbo].[MenuConfigurationGetByCompanyOwnerWithoutAuditFields]", ignoreCaches, false);
			
			return result;
		}

		public override MenuConfiguration GetById(long Id)
		{
			return GetById(Id, null, false);
		}
		public override MenuConfiguration GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		public override MenuConfiguration GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			MenuConfiguration result;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustom(parameters, @"[dbo].[MenuConfigurationGetById]", ignoreCaches, true);
			else
				result = GetCustom(parameters, @"[dbo].[MenuConfigurationGetByIdWithoutAuditFields]", ignoreCaches, false);
			
			return result;
		}

		public virtual EntityList<MenuConfiguration> GetAll()
		{
			return GetAll(null, false);
		}
		public virtual EntityList<MenuConfiguration> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<MenuConfiguration> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuConfiguration> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustomList(@"[dbo].[MenuConfigurationGetAll]", ignoreCaches, true);
			else
				result = GetCustomList(@"[dbo].[MenuConfigurationGetAllWithoutAuditFields]", ignoreCaches, false);
			
			return result;
		}

		public virtual MenuConfiguration GetByUniqueIdentifier(string UniqueIdentifier)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, null, false);
		}
		public virtual MenuConfiguration GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
		}
		public virtual MenuConfiguration GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
		{
			MenuConfiguration result;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustom(parameters, @"[dbo].[MenuConfigurationGetByUniqueIdentifier]", ignoreCaches, true);
			else
				result = GetCustom(parameters, @"[dbo].[MenuConfigurationGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
			
			return result;
		}
		public virtual EntityList<MenuConfiguration> BulkLoad(EntityIdListDataRecord MenuConfigurationIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(MenuConfigurationIds, StartIdx, EndIdx, null, false);
		}
		public virtual EntityList<MenuConfiguration> BulkLoad(EntityIdListDataRecord MenuConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(MenuConfigurationIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<MenuConfiguration> BulkLoad(EntityIdListDataRecord MenuConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<MenuConfiguration> result;
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("MenuConfigurationIds", DbType.Object, GetDbValue(MenuConfigurationIds));
            if (MenuConfigurationIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				result = GetCustomList(parameters, @"[dbo].[MenuConfigurationBulkLoad]", ignoreCaches, true);
			else
				result = GetCustomList(parameters, @"[dbo].[MenuConfigurationBulkLoadWithoutAuditFields]", ignoreCaches, false);
			
			return result;
		}
	}

	public class MenuConfigurationRepository : MenuConfigurationRepositoryGenerated
	{
		public MenuConfigurationRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
}
