using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	public class AlertEventSubscriptionDestinationInsertTable : InsertTable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination>, IEnumerable<SqlDataRecord>
	{
		
		public AlertEventSubscriptionDestinationInsertTable()
			: base()
		{
		}

		public AlertEventSubscriptionDestinationInsertTable(IEnumerable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("AlertGroupUniqueIdentifier", SqlDbType.NVarChar, 50),
				new SqlMetaData("AlertEventSubscriptionSubscriptionDestinations", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (AlertEventSubscriptionDestination item in this)
			{
				record.SetString(0, item.AlertGroupUniqueIdentifier);
				if (item.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
					record.SetInt64(1, item.AlertEventSubscriptionSubscriptionDestinationsId.Value);
				else
					record.SetDBNull(1);
				record.SetInt32(2, item.PersistOrder);

				item.PrepareDataRecord(record);

				yield return record;
			}

			yield break;
		}
	}

	public class AlertEventSubscriptionDestinationUpdateTable : UpdateTable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination>, IEnumerable<SqlDataRecord>
	{
		int counter = 0;
		
		public AlertEventSubscriptionDestinationUpdateTable()
			: base()
		{
		}

		public AlertEventSubscriptionDestinationUpdateTable(IEnumerable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("AlertGroupUniqueIdentifier", SqlDbType.NVarChar, 50),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("AlertEventSubscriptionSubscriptionDestinations", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (AlertEventSubscriptionDestination item in this)
			{
				record.SetString(0, item.AlertGroupUniqueIdentifier);
				record.SetInt64(1, item.Id);
				if (item.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
					record.SetInt64(2, item.AlertEventSubscriptionSubscriptionDestinationsId.Value);
				else
					record.SetDBNull(2);
				record.SetInt32(3, item.VersionNumber);
				record.SetInt32(4, counter++);

				item.PrepareDataRecord(record);

				yield return record;
			}

			yield break;
		}
	}

	public class AlertEventSubscriptionDestinationDeleteTable : DeleteTable
	{
		public AlertEventSubscriptionDestinationDeleteTable(IEnumerable<Int64> items)
			: base(items)
		{
		}
	}

	/// <summary>
	/// Base class that implements the database repository of Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription
	/// </summary>	
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class AlertEventSubscriptionRepositoryGenerated : EntityRepository<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription>
	{

		/// <summary>
		/// The full name of the store procedure that will be used for inserting object on database
		/// </summary>
		public const string PROC_INSERT = "dbo.AlertEventSubscriptionInsert";

		/// <summary>
		/// The full name of the store procedure that will be used for updating objects on database
		/// </summary>
		public const string PROC_UPDATE = "dbo.AlertEventSubscriptionUpdate";

		/// <summary>
		/// The full name of the store procedure that will be used for deleting objects on database
		/// </summary>
		public const string PROC_DELETE = "dbo.AlertEventSubscriptionDelete";


		/// <summary>
		/// Sets the name of the execution database
		/// </summary>
		/// <param name="databaseName"></param>
		public AlertEventSubscriptionRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}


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

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> result = new List<string>();
			return result;
		}

		/// <summary>
		/// Add SPs common params
		/// </summary>
		/// <param name="command">Command to have params added</param>
		/// <param name="entity">Entity instance</param>
		private void AddCommonParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}

			Database.AddInParameter(command, "EventTypeName", DbType.String, GetDbValue(entity.EventTypeName));
			Database.AddInParameter(command, "OwnerCode", DbType.String, GetDbValue(entity.OwnerCode));
			Database.AddInParameter(command, "RestrictedByEventSourceIdentifier", DbType.String, GetDbValue(entity.RestrictedByEventSourceIdentifier));
			Database.AddInParameter(command, "RestrictedByEventSourceClassName", DbType.String, GetDbValue(entity.RestrictedByEventSourceClassName));
			Database.AddInParameter(command, "RestrictedByEventAuthorCode", DbType.String, GetDbValue(entity.RestrictedByEventAuthorCode));
			Database.AddInParameter(command, "RestrictedByEventAuthorCompanyCode", DbType.String, GetDbValue(entity.RestrictedByEventAuthorCompanyCode));
			Database.AddInParameter(command, "RestrictedByEventBoxAddress", DbType.String, GetDbValue(entity.RestrictedByEventBoxAddress));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
		}

		protected override void OnBeforeUpdate(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
		}

		/// <summary>
		/// Inserts all the entity children objects
		/// </summary>
		/// <param name="entity">Entity instance</param>
		protected override void InsertChildren(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
			// Collection pointed by Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription to Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination (SubscriptionDestinations) with SubscriptionDestinations (CascadeSave)
			if (entity.SubscriptionDestinationsFilled)
			{
				Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestinationGenerated.Repository.Save(entity.SubscriptionDestinations);
			}
		}

		/// <summary>
		/// Updates the entity and all related dependencies if necessary
		/// </summary>
		/// <param name="entity">entity instance to be updated</param>
		public override void UpdateChildrenReference(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
			base.UpdateChildrenReference(entity);

			if (entity.SubscriptionDestinationsFilled)
			{
				foreach (var item in entity.SubscriptionDestinations) item.AlertEventSubscriptionSubscriptionDestinationsId = entity.Id;
			}
		}

		/// <summary>
		/// Updates all the entity children objects
		/// </summary>
		/// <param name="entity">Entity instance</param>
		protected override void UpdateChildren(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
			if (entity.SubscriptionDestinationsFilled || entity.SubscriptionDestinationsRemovedIdsFilled)
			{
				Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestinationGenerated.Repository.Save(entity.SubscriptionDestinations);
			}
		}

		/// <summary>
		/// Deletes all the entity children objects
		/// </summary>
		/// <param name="entity">Entity instance</param>
		protected override void DeleteChildren(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription entity)
		{
			// Collection pointed by Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription to Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination (SubscriptionDestinations) with SubscriptionDestinations (CascadeDelete)
			// Clears a collection and delete its unsaved children if the cascade is configured when the collection is cleared
			if (entity != null && entity.SubscriptionDestinations != null && entity.SubscriptionDestinations.Count > 0)
			{
				entity.SubscriptionDestinations.Clear();
				Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestinationGenerated.Repository.Save(entity.SubscriptionDestinations);
			}
		}

		protected override InsertTable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> CreateInsertTable()
		{
			return new AlertEventSubscriptionInsertTable();
		}

		protected override UpdateTable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> CreateUpdateTable()
		{
			return new AlertEventSubscriptionUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[AlertEventSubscriptionBulkCUD]";
		}

		#region Repository methods

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> GetAlertEventSubscriptionsByOwner(System.String OwnerCode, System.String EventBoxAddress)
		{
			return GetAlertEventSubscriptionsByOwner(OwnerCode, EventBoxAddress, null);
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> GetAlertEventSubscriptionsByOwner(System.String OwnerCode, System.String EventBoxAddress, System.Nullable<bool> GetAuditFields)
		{
			return GetAlertEventSubscriptionsByOwner(OwnerCode, EventBoxAddress, GetAuditFields, false);
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> GetAlertEventSubscriptionsByOwner(System.String OwnerCode, System.String EventBoxAddress, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("OwnerCode", DbType.String, GetDbValue(OwnerCode));
			parameters.AddInParameter("EventBoxAddress", DbType.String, GetDbValue(EventBoxAddress));
			//calls the store procedure
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionGetAlertEventSubscriptionsByOwner]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionGetAlertEventSubscriptionsByOwnerWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public override Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}

		public override Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription GetById(Int64 Id, System.Nullable<bool> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription GetById(Int64 Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			//calls the store procedure
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustom(parameters, "[dbo].[AlertEventSubscriptionGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[AlertEventSubscriptionGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> GetAll()
		{
			return GetAll(null);
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> GetAll(System.Nullable<bool> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> result = null;
			//calls the store procedure
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList("[dbo].[AlertEventSubscriptionGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[AlertEventSubscriptionGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AlertEventSubscriptionIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx)
		{
			return BulkLoad(AlertEventSubscriptionIds, StartIdx, EndIdx, null);
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AlertEventSubscriptionIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields)
		{
			return BulkLoad(AlertEventSubscriptionIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AlertEventSubscriptionIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AlertEventSubscriptionIds", DbType.Object, GetDbValue(AlertEventSubscriptionIds));
			if (AlertEventSubscriptionIds == null)
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : 1)));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : Int64.MaxValue)));
			//calls the store procedure
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[AlertEventSubscriptionBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		#endregion
	}

	/// <summary>
	/// Provides CRUD services to Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription
	/// </summary>
	public class AlertEventSubscriptionRepository : AlertEventSubscriptionRepositoryGenerated
	{
		/// <summary>
		/// initializes the Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription repository
		/// </summary>
		public AlertEventSubscriptionRepository(string databaseName)
			: base(databaseName)
		{
		}
	}

	/// <summary>
	/// Used by the Repository to insert multiple records efficiently
	/// </summary>
	public class AlertEventSubscriptionInsertTable : InsertTable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription>, IEnumerable<SqlDataRecord>
	{
		
		/// <summary>
		/// Constructor for the AlertEventSubscriptionInsertTable.
		/// </summary>
		public AlertEventSubscriptionInsertTable()
			: base()
		{
		}

		/// <summary>
		/// Consctructor for the AlertEventSubscriptionInsertTable
		/// </summary>
		/// <param name="list">A List of objects that will be inserted at the database</param>
		public AlertEventSubscriptionInsertTable(IEnumerable<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> list)
			: base(list)
		{
		}


		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("EventTypeName", SqlDbType.NVarChar, 300),
				new SqlMetaData("OwnerCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("RestrictedByEventSourceIdentifier", SqlDbType.NVarChar, 200),
				new SqlMetaData("RestrictedByEventSourceClassName", SqlDbType.NVarChar, 300),
				new SqlMetaData("RestrictedByEventAuthorCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("RestrictedByEventAuthorCompanyCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("RestrictedByEventBoxAddress", SqlDbType.NVarChar, 200),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (AlertEventSubscription item in this)
			{
				if (item.EventTypeName != null)
				{
					record.SetString(0, item.EventTypeName);
				}
				else
				{
					record.SetDBNull(0);
				}
				record.SetString(1, item.OwnerCode);
				if (item.RestrictedByEventSourceIdentifier != null)
				{
					record.SetString(2, item.RestrictedByEventSourceIdentifier);
				}
				else
				{
					record.SetDBNull(2);
				}
				if (item.RestrictedByEventSourceClassName != null)
				{
					record.SetString(3, item.RestrictedByEventSourceClassName);
				}
				else
				{
					record.SetDBNull(3);
				}
				if (item.RestrictedByEventAuthorCode != null)
				{
					record.SetString(4, item.RestrictedByEventAuthorCode);
				}
				else
				{
					record.SetDBNull(4);
				}
				if (item.RestrictedByEventAuthorCompanyCode != null)
				{
					record.SetString(5, item.RestrictedByEventAuthorCompanyCode);
				}
				else
				{
					record.SetDBNull(5);
				}
				if (item.RestrictedByEventBoxAddress != null)
				{
					record.SetString(6, item.RestrictedByEventBoxAddress);
				}
				else
				{
					record.SetDBNull(6);
				}
				record.SetInt32(7, item.PersistOrder);

				item.PrepareDataRecord(record);

				yield return record;
			}

			yield break;
		}
	}
}
