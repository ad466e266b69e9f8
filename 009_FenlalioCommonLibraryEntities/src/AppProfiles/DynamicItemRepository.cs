using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{

	/// <summary>
	/// Data repository for querying and storing DynamicItem instances in the database
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DynamicItemRepositoryGenerated : EntityRepository<DynamicItem>
	{
	
		// 
		// Update / Create block
		//

		public const string PROC_INSERT = "dbo.DynamicItemInsert";
		public const string PROC_UPDATE = "dbo.DynamicItemUpdate";
		public const string PROC_DELETE = "dbo.DynamicItemDelete";
		// Modes of AddCommonParameters: the update also sends the Id.
		private const int _insert = INSERT;
		private const int _update = UPDATE;
		public DynamicItemRepositoryGenerated(string databaseName) : base(databaseName)
		{			
		}
		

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

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> referenceTables = new List<string>();
			
			return referenceTables;
		}
		
		private void AddCommonParameters(DbCommand command, DynamicItem entity, int mode)
		{
			if (mode == _update)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "ScreenCode", DbType.String, GetDbValue(entity.ScreenCode));
			Database.AddInParameter(command, "Order", DbType.Int32, GetDbValue(entity.Order));
			Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, DynamicItem entity)
		{
			AddCommonParameters(command, entity, _insert);
		}

		protected override void AddUpdateParameters(DbCommand command, DynamicItem entity)
		{
			AddCommonParameters(command, entity, _update);
		}

		protected override void AddDeleteParameters(DbCommand command, DynamicItem entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(DynamicItem entity)
		{
		}

		protected override void OnBeforeUpdate(DynamicItem entity)
		{
		}

		protected override void InsertChildren(DynamicItem entity)
		{
			if (entity.ParametersFilled)
			{
				DynamicItemParameterGenerated.Repository.Save(entity.Parameters);
			}
		}

		public override void UpdateChildrenReference(DynamicItem entity)
		{
			base.UpdateChildrenReference(entity);
			if (entity.ParametersFilled)
			{
				foreach(DynamicItemParameter item in entity.Parameters)
				{
					item.DynamicItemParametersId = entity.Id;
				}
			}
		}

		protected override void UpdateChildren(DynamicItem entity)
		{
			if (entity.ParametersFilled || entity.ParametersRemovedIdsFilled)
			{
				DynamicItemParameterGenerated.Repository.Save(entity.Parameters);
			}
		}

		protected override void DeleteChildren(DynamicItem entity)
		{
			if (entity != null && entity.Parameters != null && entity.Parameters.Count > 0)
			{
				entity.Parameters.Clear();
				DynamicItemParameterGenerated.Repository.Save(entity.Parameters);
			}
		}

		protected override InsertTable<DynamicItem> CreateInsertTable()
		{
			return new DynamicItemInsertTable();

		}
		
		protected override UpdateTable<DynamicItem> CreateUpdateTable()
		{
			return new DynamicItemUpdateTable();

		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[DynamicItemBulkCUD]";
		}
		
			


		public override DynamicItem GetById(long Id)
		{
			return GetById(Id,null,false);
		}

		public override DynamicItem GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields,false);
		}
		public override DynamicItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			DynamicItem entity;
			const string nameOfProcedure = "[dbo].[DynamicItemGetById]";
			RepositoryParameterCollection lstOfParameters = new RepositoryParameterCollection();
			lstOfParameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
					
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				entity = GetCustom(lstOfParameters, nameOfProcedure, ignoreCaches, true);
			}
			else
			{
				entity = GetCustom(lstOfParameters, "[dbo].[DynamicItemGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return entity;
			
		}


		
		public virtual EntityList<DynamicItem> GetByIds(EntityIdListDataRecord DynamicItemIds)
		{
			return GetByIds(DynamicItemIds,null,false);
		}

		public virtual EntityList<DynamicItem> GetByIds(EntityIdListDataRecord DynamicItemIds, bool? GetAuditFields)
		{
			return GetByIds(DynamicItemIds, GetAuditFields,false);
		}
		public virtual EntityList<DynamicItem> GetByIds(EntityIdListDataRecord DynamicItemIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<DynamicItem> list;
			const string nameOfProcedure = "[dbo].[DynamicItemGetByIds]";
			RepositoryParameterCollection lstOfParameters = new RepositoryParameterCollection();
			lstOfParameters.AddInParameter("DynamicItemIds", DbType.Object, this.GetDbValue(DynamicItemIds));
			if (DynamicItemIds == null) { /* We need a type-spesific DBNull - GetDbValue kan't know... */ lstOfParameters.Last().Value = null; }
					
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				list = GetCustomList(lstOfParameters, nameOfProcedure, ignoreCaches,true);
			}
			else
			{
				list = GetCustomList(lstOfParameters, "[dbo].[DynamicItemGetByIdsWithoutAuditFields]", ignoreCaches, false);
			}

			return list;
			
		}

		

			
		
		
		public virtual EntityList<DynamicItem> BulkUpdateActivationState(EntityIdListDataRecord DynamicItemIds, BaseStateEnum ActivationState)
		{
            return BulkUpdateActivationState(DynamicItemIds,ActivationState,null,false);
		}

        public virtual EntityList<DynamicItem> BulkUpdateActivationState(EntityIdListDataRecord DynamicItemIds, BaseStateEnum ActivationState, bool? GetAuditFields)
		{
			return BulkUpdateActivationState(DynamicItemIds,ActivationState, GetAuditFields,false);
		}
        public virtual EntityList<DynamicItem> BulkUpdateActivationState(EntityIdListDataRecord DynamicItemIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<DynamicItem> list;

			const string nameOfProcedure = "[dbo].[DynamicItemBulkUpdateActivationState]";
			RepositoryParameterCollection lstOfParameters = new RepositoryParameterCollection();
			lstOfParameters.AddInParameter("DynamicItemIds", DbType.Object, this.GetDbValue(DynamicItemIds));
			if (DynamicItemIds == null) { /* We need a type-spesific DBNull - GetDbValue kan't know... */ lstOfParameters.Last().Value = null; }
			lstOfParameters.AddInParameter("ActivationState", DbType.Int32, this.GetDbValue(ActivationState));
			lstOfParameters.AddInParameter("AuditIsVisible", DbType.Boolean, this.GetDbValue(true));
			lstOfParameters.AddInParameter("VersionAuthor", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			lstOfParameters.AddInParameter("VersionCompanyCode", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			lstOfParameters.AddInParameter("VersionDate", DbType.DateTime2, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			lstOfParameters.AddInParameter("VersionSubstitute", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			lstOfParameters.AddInParameter("VersionSubstituteRole", DbType.Int16, this.GetDbValue(BusinessTransaction.CurrentContext.LoginUserRole == null ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
			lstOfParameters.AddInParameter("VersionAppName", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			lstOfParameters.AddInParameter("VersionTransactionId", DbType.Guid, this.GetDbValue(BusinessTransaction.CurrentContext.UniqueId));

			list = GetCustomList(lstOfParameters, nameOfProcedure, ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);

			return list;
			
		}

			


		public virtual EntityList<DynamicItem> GetAll()
		{
			return GetAll(null,false);
		}

		public virtual EntityList<DynamicItem> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields,false);
		}
		public virtual EntityList<DynamicItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<DynamicItem> list;

			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				list = GetCustomList("[dbo].[DynamicItemGetAll]", ignoreCaches,true);
			}
			else
			{
				list = GetCustomList("[dbo].[DynamicItemGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return list;
			
		}

			
		
		public virtual EntityList<DynamicItem> BulkLoad(EntityIdListDataRecord DynamicItemIds, long? StartIdx, long? EndIdx)
		{
            return BulkLoad(DynamicItemIds,StartIdx,EndIdx,null,false);
		}

        public virtual EntityList<DynamicItem> BulkLoad(EntityIdListDataRecord DynamicItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(DynamicItemIds,StartIdx,EndIdx, GetAuditFields,false);
		}
        public virtual EntityList<DynamicItem> BulkLoad(EntityIdListDataRecord DynamicItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<DynamicItem> list;

			const string nameOfProcedure = "[dbo].[DynamicItemBulkLoad]";
			RepositoryParameterCollection lstOfParameters = new RepositoryParameterCollection();
			lstOfParameters.AddInParameter("DynamicItemIds", DbType.Object, this.GetDbValue(DynamicItemIds));
			if (DynamicItemIds == null) { /* We need a type-spesific DBNull - GetDbValue kan't know... */ lstOfParameters.Last().Value = null; }
			lstOfParameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			lstOfParameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
					
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				list = GetCustomList(lstOfParameters, nameOfProcedure, ignoreCaches,true);
			}
			else
			{
				list = GetCustomList(lstOfParameters, "[dbo].[DynamicItemBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			return list;
			
		}

		

		/// <summary>
		/// Event raised by the OnAfterExecute event for GetICustomList.
		/// </summary>
		/// <remarks>
		/// Note that the entity instance here may be null.
		/// Subclasses may override this method to implement extended behaviour.
		/// </remarks>
		protected override void OnAfterExecuteUpdateCustom(string procName, ref DynamicItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
		}

	}
	
	/// <summary>
	/// Data repository for querying and storing DynamicItem instances in the database
	/// </summary>
	public class DynamicItemRepository : DynamicItemRepositoryGenerated
	{
		public DynamicItemRepository(string databaseName) : base(databaseName)
		{			
		}
	}
	/// <summary>
	/// Contains the method related to a table usable for creating a table input parameter for an insert method.
	/// </summary>
	public class DynamicItemInsertTable : InsertTable<DynamicItem>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{
		public DynamicItemInsertTable() : base()
		{
		}

		public DynamicItemInsertTable(IEnumerable<DynamicItem> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), new SqlMetaData("Description", SqlDbType.NVarChar, 300), new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 50), new SqlMetaData("Order", SqlDbType.Int), new SqlMetaData("ActivationState", SqlDbType.Int), new SqlMetaData("PersistOrder", SqlDbType.Int));
			foreach(DynamicItem data in this)
			{
				record.SetString(0, data.Name);
				if(data.Description != null)
					record.SetString(1, data.Description);
				else
					record.SetDBNull(1);
				record.SetString(2, data.ScreenCode);
				record.SetInt32(3, data.Order);
				record.SetInt32(4, (int)data.ActivationState);
				record.SetInt32(5, data.PersistOrder);
				data.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

    /// <summary>
    /// Contains the method related to a table usable for creating a table input parameter for an update method.
    /// Mainly used for bulkupdate.
    /// </summary>
    public class DynamicItemUpdateTable : UpdateTable<DynamicItem>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
	    private int counter;
	    public DynamicItemUpdateTable() : base()
	    {
	    }

	    public DynamicItemUpdateTable(IEnumerable<DynamicItem> list) : base(list)
	    {
	    }

	    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
	    {
		    SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), new SqlMetaData("Description", SqlDbType.NVarChar, 300), new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 50), new SqlMetaData("Order", SqlDbType.Int), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("ActivationState", SqlDbType.Int), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
		    counter = 0;
		    foreach(DynamicItem data in this)
		    {
			    record.SetString(0, data.Name);
			    if(data.Description != null)
				    record.SetString(1, data.Description);
			    else
				    record.SetDBNull(1);
			    record.SetString(2, data.ScreenCode);
			    record.SetInt32(3, data.Order);
			    record.SetInt64(4, data.Id);
			    record.SetInt32(5, (int)data.ActivationState);
			    record.SetInt32(6, data.VersionNumber);
			    record.SetInt32(7, counter++);
			    data.PrepareDataRecord(record);
			    yield return record;
		    }
	    }
    }
	/// <summary>
	/// Contains the method related to a table usable for creating a table input parameter for a delete method.
	/// </summary>
	public class DynamicItemDeleteTable : DeleteTable
	{
		public DynamicItemDeleteTable(IEnumerable<long> items) : base(items)
		{
		}
	}
}
