using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;

using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CacheInstanceRepositoryGenerated : EntityRepository<CacheInstance>
	{
		public const string PROC_INSERT = "dbo.CacheInstanceInsert";
		public const string PROC_UPDATE = "dbo.CacheInstanceUpdate";
		public const string PROC_DELETE = "dbo.CacheInstanceDelete";

		public CacheInstanceRepositoryGenerated(string databaseName)
			: base(databaseName)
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
		
		#region InsertUpdate
		
		private void AddCommonParameters(DbCommand command, CacheInstance entity, int mode)
		{
		    if(mode == 2) 
		    {
			    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		    }
			Database.AddInParameter(command, "FriendlyName", DbType.String, GetDbValue(entity.FriendlyName));
			Database.AddInParameter(command, "FullName", DbType.String, GetDbValue(entity.FullName));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, CacheInstance entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, CacheInstance entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, CacheInstance entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(CacheInstance entity)
		{
		}

		protected override void OnBeforeUpdate(CacheInstance entity)
		{
		}

		protected override void InsertChildren(CacheInstance entity)
		{
			//Save Lists
			if(entity.DeployedApplicationInfosFilled || entity.DeployedApplicationInfosAddedIdsFilled)
			{
				DeployedApplicationInfoGenerated.Repository.SaveAggregationList(entity.Id, entity.DeployedApplicationInfosIds, "[dbo].[CacheInstanceDeployedApplicationInfosBulkCUD]");
			}
		}

		public override void UpdateChildrenReference(CacheInstance entity)
		{
			base.UpdateChildrenReference(entity);
		}
		
		protected override void UpdateChildren(CacheInstance entity)
		{
			//Save Lists
			if(entity.DeployedApplicationInfosFilled || entity.DeployedApplicationInfosAddedIdsFilled || entity.DeployedApplicationInfosRemovedIdsFilled)
			{
				DeployedApplicationInfoGenerated.Repository.SaveAggregationList(entity.Id, entity.DeployedApplicationInfosIds, "[dbo].[CacheInstanceDeployedApplicationInfosBulkCUD]");
			}
		}

		protected override void DeleteChildren(CacheInstance entity)
		{
			if(entity.DeployedApplicationInfosIds.Count > 0 || entity.DeployedApplicationInfosRemovedIdsFilled)
			{
				entity.DeployedApplicationInfosIds.Clear();
				DeployedApplicationInfoGenerated.Repository.SaveAggregationList(entity.Id, entity.DeployedApplicationInfosIds, "[dbo].[CacheInstanceDeployedApplicationInfosBulkCUD]");
			}
		}
		
		protected override InsertTable<CacheInstance> CreateInsertTable()
		{
			return new CacheInstanceInsertTable() ;
		}
		
		protected override UpdateTable<CacheInstance> CreateUpdateTable()
		{
			return new CacheInstanceUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CacheInstanceBulkCUD]";
		}
		#endregion

		#region AggregationListProcRegion
		public virtual EntityList<CacheInstance> DeleteAllCacheInstanceDeployedApplicationInfos()
		{
			return DeleteAllCacheInstanceDeployedApplicationInfos(null, false);
		}
		
		public virtual EntityList<CacheInstance> DeleteAllCacheInstanceDeployedApplicationInfos(bool? GetAuditFields)
		{
			return DeleteAllCacheInstanceDeployedApplicationInfos(GetAuditFields, false);
		}
		
		public virtual EntityList<CacheInstance> DeleteAllCacheInstanceDeployedApplicationInfos(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CacheInstance> result;
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[CacheInstanceDeleteAllCacheInstanceDeployedApplicationInfos]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[CacheInstanceDeleteAllCacheInstanceDeployedApplicationInfosWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		#endregion
		#region GetByProcRegion
		public virtual CacheInstance GetCacheInstanceById(long CacheInstanceId)
		{
			return GetCacheInstanceById(CacheInstanceId, null, false);
		}

		public virtual CacheInstance GetCacheInstanceById(long CacheInstanceId, bool? GetAuditFields)
		{
			return GetCacheInstanceById(CacheInstanceId, GetAuditFields, false);
		}

		public virtual CacheInstance GetCacheInstanceById(long CacheInstanceId, bool? GetAuditFields, bool ignoreCaches)
		{
			CacheInstance result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CacheInstanceId", DbType.Int64, GetDbValue(CacheInstanceId));

			if(GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[CacheInstanceGetCacheInstanceById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[CacheInstanceGetCacheInstanceByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}
		
		public override CacheInstance GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override CacheInstance GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override CacheInstance GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CacheInstance result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if(GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[CacheInstanceGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[CacheInstanceGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}
		#endregion
		#region ByProcRegion
		public virtual EntityList<DeployedApplicationInfo> ByCacheInstanceDeployedApplicationInfos(long CacheInstanceId)
		{
			return ByCacheInstanceDeployedApplicationInfos(CacheInstanceId, null, false);
		}
		
		public virtual EntityList<DeployedApplicationInfo> ByCacheInstanceDeployedApplicationInfos(long CacheInstanceId, bool? GetAuditFields)
		{
			return ByCacheInstanceDeployedApplicationInfos(CacheInstanceId, GetAuditFields, false);
		}
		
		public virtual EntityList<DeployedApplicationInfo> ByCacheInstanceDeployedApplicationInfos(long CacheInstanceId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<DeployedApplicationInfo> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CacheInstanceId", DbType.Int64, GetDbValue(CacheInstanceId));

			if(GetAuditFields != null && GetAuditFields.Value)
			{
				result = DeployedApplicationInfoGenerated.Repository.GetCustomList(parameters, "[dbo].[CacheInstanceByCacheInstanceDeployedApplicationInfos]", ignoreCaches, true);
			}
			else
			{
				result = DeployedApplicationInfoGenerated.Repository.GetCustomList(parameters, "[dbo].[CacheInstanceByCacheInstanceDeployedApplicationInfosWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}
		
		public virtual EntityList<CacheInstance> ByDeployedApplicationInfos(long DeployedApplicationInfoId)
		{
			return ByDeployedApplicationInfos(DeployedApplicationInfoId, null, false);
		}
		
		public virtual EntityList<CacheInstance> ByDeployedApplicationInfos(long DeployedApplicationInfoId, bool? GetAuditFields)
		{
			return ByDeployedApplicationInfos(DeployedApplicationInfoId, GetAuditFields, false);
		}
		
		public virtual EntityList<CacheInstance> ByDeployedApplicationInfos(long DeployedApplicationInfoId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CacheInstance> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DeployedApplicationInfoId", DbType.Int64, GetDbValue(DeployedApplicationInfoId));

			if(GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[CacheInstanceByDeployedApplicationInfos]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[CacheInstanceByDeployedApplicationInfosWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}
		#endregion
		#region SelectProcRegion
		public virtual EntityList<CacheInstance> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<CacheInstance> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<CacheInstance> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CacheInstance> result;
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[CacheInstanceGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[CacheInstanceGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}
		#endregion
		#region TVFRegion
		
		public virtual EntityList<CacheInstance> BulkLoad(EntityIdListDataRecord CacheInstanceIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(CacheInstanceIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<CacheInstance> BulkLoad(EntityIdListDataRecord CacheInstanceIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(CacheInstanceIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<CacheInstance> BulkLoad(EntityIdListDataRecord CacheInstanceIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CacheInstance> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CacheInstanceIds", DbType.Object, GetDbValue(CacheInstanceIds));
			if(CacheInstanceIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? (long) 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? (long) Int64.MaxValue));

			if(GetAuditFields != null && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[CacheInstanceBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[CacheInstanceBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			return result;
		}
		#endregion
	}
}
