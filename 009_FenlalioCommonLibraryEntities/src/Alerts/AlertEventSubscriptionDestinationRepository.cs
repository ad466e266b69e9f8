using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;


using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class AlertEventSubscriptionDestinationRepositoryGenerated : EntityRepository<AlertEventSubscriptionDestination>
	{
		#region repository method names
		
		public const string PROC_INSERT = "dbo.AlertEventSubscriptionDestinationInsert";
		public const string PROC_UPDATE = "dbo.AlertEventSubscriptionDestinationUpdate";
		public const string PROC_DELETE = "dbo.AlertEventSubscriptionDestinationDelete";
		
		#endregion

		public AlertEventSubscriptionDestinationRepositoryGenerated(string databaseName) :base(databaseName){}
		
		protected override string InsertProc { get{ return AlertEventSubscriptionDestinationRepositoryGenerated.PROC_INSERT; } }		
		protected override string UpdateProc { get{ return AlertEventSubscriptionDestinationRepositoryGenerated.PROC_UPDATE; } }		
		protected override string DeleteProc { get{ return AlertEventSubscriptionDestinationRepositoryGenerated.PROC_DELETE; }}

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> ret = new List<string>();
			return ret;
		}

		private void AddCommonParameters(System.Data.Common.DbCommand command, AlertEventSubscriptionDestination entity, int mode)
		{
			if( mode == 2 ) Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
			Database.AddInParameter(command, "AlertGroupUniqueIdentifier", DbType.String, this.GetDbValue(entity.AlertGroupUniqueIdentifier));
			Database.AddInParameter(command, "AlertEventSubscriptionSubscriptionDestinations", DbType.Int64, this.GetDbValue(entity.AlertEventSubscriptionSubscriptionDestinationsId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
		}
		
		protected override void AddInsertParameters(System.Data.Common.DbCommand command, AlertEventSubscriptionDestination entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		
		protected override void AddUpdateParameters(System.Data.Common.DbCommand command, AlertEventSubscriptionDestination entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		
		protected override void AddDeleteParameters(System.Data.Common.DbCommand command, AlertEventSubscriptionDestination entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(AlertEventSubscriptionDestination entity)
		{
		}
		
		protected override void OnBeforeUpdate(AlertEventSubscriptionDestination entity)
		{
		}
		
		protected override void InsertChildren(AlertEventSubscriptionDestination entity)
		{
		}
		
		public override void UpdateChildrenReference(AlertEventSubscriptionDestination entity)
		{
			base.UpdateChildrenReference(entity);
		}
		
		protected override void UpdateChildren(AlertEventSubscriptionDestination entity)
		{
		}
		
		protected override void DeleteChildren(AlertEventSubscriptionDestination entity)
		{
		}

		#region Handle bulk CUD operations
		
		protected override InsertTable<AlertEventSubscriptionDestination> CreateInsertTable()
		{
			return new AlertEventSubscriptionDestinationInsertTable();
		}
        
		protected override UpdateTable<AlertEventSubscriptionDestination> CreateUpdateTable()
		{
			return new AlertEventSubscriptionDestinationUpdateTable();
		}
        
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[AlertEventSubscriptionDestinationBulkCUD]";
		}
        
		#endregion

		#region Custom query methods
		
		public override AlertEventSubscriptionDestination GetById(long Id)
			{
			return GetById(Id, null, false);
			}

		public override AlertEventSubscriptionDestination GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		public override AlertEventSubscriptionDestination GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			AlertEventSubscriptionDestination returnEntity = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
			if( GetAuditFields.HasValue && GetAuditFields.Value ) returnEntity = GetCustom(parameters, "[dbo].[AlertEventSubscriptionDestinationGetById]", ignoreCaches, true);
			else returnEntity = GetCustom(parameters, "[dbo].[AlertEventSubscriptionDestinationGetByIdWithoutAuditFields]", ignoreCaches, false );
			return returnEntity;
		}
	
		public virtual EntityList<AlertEventSubscriptionDestination> ByAlertEventSubscriptionSubscriptionDestinations(long AlertEventSubscriptionId)
			{
			return ByAlertEventSubscriptionSubscriptionDestinations(AlertEventSubscriptionId, null, false);
			}
	
		public virtual EntityList<AlertEventSubscriptionDestination> ByAlertEventSubscriptionSubscriptionDestinations(long AlertEventSubscriptionId, bool? GetAuditFields)
		{
			return ByAlertEventSubscriptionSubscriptionDestinations(AlertEventSubscriptionId, GetAuditFields, false);
		}
		
		public virtual EntityList<AlertEventSubscriptionDestination> ByAlertEventSubscriptionSubscriptionDestinations(long AlertEventSubscriptionId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<AlertEventSubscriptionDestination> returnList = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AlertEventSubscriptionId", DbType.Int64, this.GetDbValue(AlertEventSubscriptionId));
			if( GetAuditFields.HasValue && GetAuditFields.Value ) returnList = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionDestinationByAlertEventSubscriptionSubscriptionDestinations]", ignoreCaches, true);
			else returnList = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionDestinationByAlertEventSubscriptionSubscriptionDestinationsWithoutAuditFields]", ignoreCaches, false );
			return returnList;
		}
	
		public virtual EntityList<AlertEventSubscriptionDestination> GetAll()
			{
			return GetAll(null, false);
			}

		public virtual EntityList<AlertEventSubscriptionDestination> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<AlertEventSubscriptionDestination> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<AlertEventSubscriptionDestination> returnList = null;
			if( GetAuditFields.HasValue && GetAuditFields.Value ) returnList = GetCustomList("[dbo].[AlertEventSubscriptionDestinationGetAll]", ignoreCaches, true);
			else returnList = GetCustomList("[dbo].[AlertEventSubscriptionDestinationGetAllWithoutAuditFields]", ignoreCaches, false);
			return returnList;
		}
	
		public virtual EntityList<AlertEventSubscriptionDestination> BulkLoad(EntityIdListDataRecord AlertEventSubscriptionDestinationIds, long? StartIdx, long? EndIdx)
			{
			return BulkLoad(AlertEventSubscriptionDestinationIds, StartIdx, EndIdx, null, false);
			}

		public virtual EntityList<AlertEventSubscriptionDestination> BulkLoad(EntityIdListDataRecord AlertEventSubscriptionDestinationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(AlertEventSubscriptionDestinationIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<AlertEventSubscriptionDestination> BulkLoad(EntityIdListDataRecord AlertEventSubscriptionDestinationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<AlertEventSubscriptionDestination> returnList = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AlertEventSubscriptionDestinationIds", DbType.Object, this.GetDbValue(AlertEventSubscriptionDestinationIds));
			if( AlertEventSubscriptionDestinationIds == null )
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx != null ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx != null ? EndIdx : long.MaxValue));
			if( GetAuditFields.HasValue && GetAuditFields.Value ) returnList = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionDestinationBulkLoad]", ignoreCaches, true);
			else returnList = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionDestinationBulkLoadWithoutAuditFields]", ignoreCaches, false );
			return returnList;
		}
		
		#endregion
	}

	public class AlertEventSubscriptionDestinationRepository: AlertEventSubscriptionDestinationRepositoryGenerated
	{
		public AlertEventSubscriptionDestinationRepository(string databaseName) : base(databaseName) {}
	}
}
