using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	[GeneratedCode("JalriviaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class
		StoredProcedureLogRepositoryGenerated: EntityRepository<StoredProcedureLog>
	{
		#region Constants

		public const string PROC_INSERT = "dbo.StoredProcedureLogInsert";
		public const string PROC_UPDATE = "dbo.StoredProcedureLogUpdate";
		public const string PROC_DELETE = "dbo.StoredProcedureLogDelete";

		#endregion

		#region Constructors

		public StoredProcedureLogRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		#endregion

		#region Base Members

		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}

		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}

		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		protected override bool HasDefaultAuditFields
		{
			get { return false; }
		}

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> objectNamesWhichHaveReferences2me = new List<string>();
			
			return objectNamesWhichHaveReferences2me;
		}

		private void AddCommonParameters(DbCommand command, StoredProcedureLog entity, int mode)
		{
			if (mode == 2) // Update
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "UniqueId", DbType.Guid, GetDbValue(entity.UniqueId));
			Database.AddInParameter(command, "ExecutionUniqueId", DbType.Guid, GetDbValue(entity.ExecutionUniqueId));
			Database.AddInParameter(command, "ExecutionTime", DbType.Int32, GetDbValue(entity.ExecutionTime));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, StoredProcedureLog entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, StoredProcedureLog entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, StoredProcedureLog entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(StoredProcedureLog entity)
		{
		}

		protected override void OnBeforeUpdate(StoredProcedureLog entity)
		{
		}

		protected override void InsertChildren(StoredProcedureLog entity)
		{
		    if (entity.ResultSetsFilled)
		    {
		        StoredProcedureResultSetLog.Repository.Save(entity.ResultSets);
		    }
		}

		public override void UpdateChildrenReference(StoredProcedureLog entity)
		{
		    base.UpdateChildrenReference(entity);
		    if (entity.ResultSetsFilled)
		    {
		        foreach (StoredProcedureResultSetLog child in entity.ResultSets)
		            child.StoredProcedureId = entity.Id;
		    }
		}

		protected override void UpdateChildren(StoredProcedureLog entity)
		{
		    if (entity.ResultSetsFilled || entity.ResultSetsRemovedIdsFilled)
		    {
		        StoredProcedureResultSetLog.Repository.Save(entity.ResultSets);
		    }
		}

		protected override void DeleteChildren(StoredProcedureLog entity)
		{
			if (entity != null && entity.ResultSets != null && entity.ResultSets.Count>0)
			{
				entity.ResultSets.Clear();
				StoredProcedureResultSetLog.Repository.Save(entity.ResultSets);
			}
		}

		protected override InsertTable<StoredProcedureLog> CreateInsertTable()
		{
			return new StoredProcedureLogInsertTable();
		}

		protected override UpdateTable<StoredProcedureLog> CreateUpdateTable()
		{
			return new StoredProcedureLogUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[StoredProcedureLogBulkCUD]";
		}

		public override StoredProcedureLog GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override StoredProcedureLog GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override StoredProcedureLog GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			StoredProcedureLog entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter( "Id",  DbType.Int64,  GetDbValue( Id ));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom(parameters, "[dbo].[StoredProcedureLogGetById]", ignoreCaches, true);
			}
			else
			{
				entity = GetCustom(parameters, "[dbo].[StoredProcedureLogGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return entity;
		}

		public virtual EntityList<StoredProcedureLog> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<StoredProcedureLog> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<StoredProcedureLog> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<StoredProcedureLog> entityList;
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityList = GetCustomList("[dbo].[StoredProcedureLogGetAll]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList("[dbo].[StoredProcedureLogGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return entityList;
		}

		public virtual EntityList<StoredProcedureLog> BulkLoad( EntityIdListDataRecord StoredProcedureLogIds,  long? StartIdx,  long? EndIdx)
		{
			return BulkLoad(StoredProcedureLogIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<StoredProcedureLog> BulkLoad( EntityIdListDataRecord StoredProcedureLogIds,  long? StartIdx,  long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(StoredProcedureLogIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<StoredProcedureLog> BulkLoad( EntityIdListDataRecord StoredProcedureLogIds,  long? StartIdx,  long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<StoredProcedureLog> entityList;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		
			parameters.AddInParameter("StoredProcedureLogIds",  DbType.Object,  GetDbValue(StoredProcedureLogIds));
			if( StoredProcedureLogIds == null )
				parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx",  DbType.Int64,  GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx",  DbType.Int64,  GetDbValue( EndIdx.HasValue ? EndIdx : long.MaxValue));
		
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityList = GetCustomList(parameters, "[dbo].[StoredProcedureLogBulkLoad]", ignoreCaches, true);
			}
			else
			{
				entityList = GetCustomList(parameters, "[dbo].[StoredProcedureLogBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			return entityList;
		}

		#endregion
	}
}
