using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DynamicItemParameterRepositoryGenerated : EntityRepository<DynamicItemParameter>
	{
        #region Statics
        public const string PROC_INSERT = "dbo.DynamicItemParameterInsert";
		public const string PROC_UPDATE = "dbo.DynamicItemParameterUpdate";
		public const string PROC_DELETE = "dbo.DynamicItemParameterDelete";
		#endregion
		public DynamicItemParameterRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		protected override string InsertProc { get	{ return PROC_INSERT; } }
		protected override string UpdateProc { get	{ return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

		public override List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> l = new List<string>();
			return l;
		}

		private void AddCommonParameters(DbCommand command, DynamicItemParameter entity, int mode)
		{
			if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Type", DbType.Int32, GetDbValue(entity.Type));
			Database.AddInParameter(command, "IsMandatory", DbType.Boolean, GetDbValue(entity.IsMandatory));
			Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
			Database.AddInParameter(command, "DynamicItemParameters", DbType.Int64, GetDbValue(entity.DynamicItemParametersId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, DynamicItemParameter entity)
		{
			AddCommonParameters(command, entity, 1);
		}
			
		protected override void AddUpdateParameters(DbCommand command, DynamicItemParameter entity)
		{
			AddCommonParameters(command, entity, 2);
		}
			
		protected override void AddDeleteParameters(DbCommand command, DynamicItemParameter entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(DynamicItemParameter entity)
		{
		}
		
		protected override void OnBeforeUpdate(DynamicItemParameter entity)
		{
		}

		protected override void InsertChildren(DynamicItemParameter entity)
		{
			
		}

		public override void UpdateChildrenReference(DynamicItemParameter entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(DynamicItemParameter entity)
		{
			
		}

		protected override void DeleteChildren(DynamicItemParameter entity)
		{
			
		}

		protected override InsertTable<DynamicItemParameter> CreateInsertTable()
		{
			return new DynamicItemParameterInsertTable();
		}

		protected override UpdateTable<DynamicItemParameter> CreateUpdateTable()
		{
			return new DynamicItemParameterUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[DynamicItemParameterBulkCUD]";
		}

		public override DynamicItemParameter GetById(long Id)
		{
			return GetById(Id, null);
		}

		public override DynamicItemParameter GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override DynamicItemParameter GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			DynamicItemParameter result;
			if (GetAuditFields != null && (bool) GetAuditFields)
			{			
				result = GetCustom(parameters, "[dbo].[DynamicItemParameterGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[DynamicItemParameterGetByIdWithoutAuditFields]", ignoreCaches, false);
			}


			return result;
		}

		public virtual EntityList<DynamicItemParameter> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds)
		{
			return GetByIds(DynamicItemParameterIds, null);
		}

		public virtual EntityList<DynamicItemParameter> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, bool? GetAuditFields)
		{
			return GetByIds(DynamicItemParameterIds, GetAuditFields, false);
		}

		public virtual EntityList<DynamicItemParameter> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DynamicItemParameterIds", DbType.Object, GetDbValue(DynamicItemParameterIds));
			if (DynamicItemParameterIds == null) parameters.Last().Value = null;

			EntityList<DynamicItemParameter> result;
			if (GetAuditFields != null && (bool) GetAuditFields)
			{			
				result = GetCustomList(parameters, "[dbo].[DynamicItemParameterGetByIds]", ignoreCaches, true);			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[DynamicItemParameterGetByIdsWithoutAuditFields]", ignoreCaches, false);			}


			return result;
		}

		public virtual EntityList<DynamicItemParameter> BulkUpdateActivationState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, BaseStateEnum ActivationState)
		{
			return BulkUpdateActivationState(DynamicItemParameterIds, ActivationState, null);
		}

		public virtual EntityList<DynamicItemParameter> BulkUpdateActivationState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, BaseStateEnum ActivationState, bool? GetAuditFields)
		{
			return BulkUpdateActivationState(DynamicItemParameterIds, ActivationState, GetAuditFields, false);
		}

		public virtual EntityList<DynamicItemParameter> BulkUpdateActivationState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DynamicItemParameterIds", DbType.Object, GetDbValue(DynamicItemParameterIds));
			if (DynamicItemParameterIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?) null : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));

			EntityList<DynamicItemParameter> result = GetCustomList(parameters, "[dbo].[DynamicItemParameterBulkUpdateActivationState]", ignoreCaches, GetAuditFields == null ? false : (bool) GetAuditFields);

			return result;
		}

		public virtual EntityList<DynamicItemParameter> ByDynamicItemParameters(long DynamicItemId)
		{
			return ByDynamicItemParameters(DynamicItemId, null);
		}

		public virtual EntityList<DynamicItemParameter> ByDynamicItemParameters(long DynamicItemId, bool? GetAuditFields)
		{
			return ByDynamicItemParameters(DynamicItemId, GetAuditFields, false);
		}

		public virtual EntityList<DynamicItemParameter> ByDynamicItemParameters(long DynamicItemId, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DynamicItemId", DbType.Int64, GetDbValue(DynamicItemId));

			EntityList<DynamicItemParameter> result;
			if (GetAuditFields != null && (bool) GetAuditFields)
			{			
				result = GetCustomList(parameters, "[dbo].[DynamicItemParameterByDynamicItemParameters]", ignoreCaches, true);			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[DynamicItemParameterByDynamicItemParametersWithoutAuditFields]", ignoreCaches, false);			}

			return result;
		}

		public virtual EntityList<DynamicItemParameter> GetAll()
		{
			return GetAll(null);
		}

		public virtual EntityList<DynamicItemParameter> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<DynamicItemParameter> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<DynamicItemParameter> result;
			if (GetAuditFields != null && (bool) GetAuditFields)
			{			
				result = GetCustomList("[dbo].[DynamicItemParameterGetAll]", ignoreCaches, true);			}
			else
			{
				result = GetCustomList("[dbo].[DynamicItemParameterGetAllWithoutAuditFields]", ignoreCaches, false);			}

			return result;
		}

		public virtual EntityList<DynamicItemParameter> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(DynamicItemParameterIds, StartIdx, EndIdx, null);
		}

		public virtual EntityList<DynamicItemParameter> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(DynamicItemParameterIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<DynamicItemParameter> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicItemParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DynamicItemParameterIds", DbType.Object, GetDbValue(DynamicItemParameterIds));
			if (DynamicItemParameterIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

			EntityList<DynamicItemParameter> result;
			if (GetAuditFields != null && (bool) GetAuditFields)
			{			
				result = GetCustomList(parameters, "[dbo].[DynamicItemParameterBulkLoad]", ignoreCaches, true);			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[DynamicItemParameterBulkLoadWithoutAuditFields]", ignoreCaches, false);			}

			return result;
		}
			


		protected override void OnAfterExecuteUpdateCustom(string procName, ref DynamicItemParameter entity, IDataReader dr, bool ignoreCaches, bool getAuditFields) {
        }

    }

    public class DynamicItemParameterRepository : DynamicItemParameterRepositoryGenerated
    {
        public DynamicItemParameterRepository(string databaseName) : base(databaseName)
        {
        }
    }


	public class DynamicItemParameterInsertTable : InsertTable<DynamicItemParameter>, IEnumerable<SqlDataRecord>
	{
		public DynamicItemParameterInsertTable() : base()
		{}
		
		public DynamicItemParameterInsertTable(IEnumerable<DynamicItemParameter> list) : base(list)
		{}
		
		IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Type", SqlDbType.Int),
				new SqlMetaData("IsMandatory", SqlDbType.Bit),
				new SqlMetaData("ActivationState", SqlDbType.Int),
				new SqlMetaData("DynamicItemParameters", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (DynamicItemParameter entity in (List<DynamicItemParameter>) this)
			{
				record.SetString(0, entity.Name);
				record.SetInt32(1, (int) entity.Type);
				record.SetBoolean(2, entity.IsMandatory);
				record.SetInt32(3, (int) entity.ActivationState);
				if (entity.DynamicItemParametersId != null)
				{
					record.SetInt64(4, (long ) entity.DynamicItemParametersId);
				}
				else
				{
					record.SetDBNull(4);
				}
				record.SetInt32(5, (int) entity.PersistOrder);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}


	public class DynamicItemParameterUpdateTable : UpdateTable<DynamicItemParameter>, IEnumerable<SqlDataRecord>
	{
		private int counter = 0;
		
		public DynamicItemParameterUpdateTable() : base()
		{}
		
		public DynamicItemParameterUpdateTable(IEnumerable<DynamicItemParameter> list) : base(list)
		{}
		
		IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Type", SqlDbType.Int),
				new SqlMetaData("IsMandatory", SqlDbType.Bit),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("ActivationState", SqlDbType.Int),
				new SqlMetaData("DynamicItemParameters", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (DynamicItemParameter entity in (List<DynamicItemParameter>) this)
			{
				record.SetString(0, entity.Name);
				record.SetInt32(1, (int) entity.Type);
				record.SetBoolean(2, entity.IsMandatory);
				record.SetInt64(3, entity.Id);
				record.SetInt32(4, (int) entity.ActivationState);
				if (entity.DynamicItemParametersId != null)
				{
					record.SetInt64(5, (long ) entity.DynamicItemParametersId);
				}
				else
				{
					record.SetDBNull(5);
				}
				record.SetInt32(6, (int) entity.VersionNumber);
				record.SetInt32(7, counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class DynamicItemParameterDeleteTable : DeleteTable
	{
		public DynamicItemParameterDeleteTable(IEnumerable<long> items) : base(items)
		{

		}
	}
}
