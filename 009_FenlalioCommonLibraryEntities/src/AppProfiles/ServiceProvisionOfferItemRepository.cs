/*
 * Maps ServiceProvisionOfferItem entities to the offer stored procedures. The base
 * EntityRepository takes the procedure name from InsertProc, UpdateProc or DeleteProc and fills it
 * through the matching Add*Parameters method. Reads choose between procedures with and without
 * audit fields. The item repository calls this repository's Save for the offers of each item, so
 * every offer it receives carries the parent id in ServiceItemsId.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Loads and stores <see cref="ServiceProvisionOfferItem"/> entities through the
	/// dbo.ServiceProvisionOfferItem* stored procedures.
	/// </summary>
	public class ServiceProvisionOfferItemRepository : EntityRepository<ServiceProvisionOfferItem>
	{
		public const string PROC_INSERT = "dbo.ServiceProvisionOfferItemInsert";
		public const string PROC_UPDATE = "dbo.ServiceProvisionOfferItemUpdate";
		public const string PROC_DELETE = "dbo.ServiceProvisionOfferItemDelete";

		public ServiceProvisionOfferItemRepository(string databaseName)
			: base(databaseName)
		{
		}

		protected override string InsertProc
		{ get { return PROC_INSERT; } }

		protected override string UpdateProc
		{ get { return PROC_UPDATE; } }

		protected override string DeleteProc
		{ get { return PROC_DELETE; } }

		/// <summary>
		/// Mode 2 (update) binds Id first. Mode 1 (insert) leaves it out, so the procedure receives
		/// no Id on insert.
		/// </summary>
		private void AddCommonParameters(DbCommand command, ServiceProvisionOfferItem entity, int mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "OfferReference", DbType.String, GetDbValue(entity.OfferReference));
			Database.AddInParameter(command, "ResourceName", DbType.String, GetDbValue(entity.ResourceName));
			Database.AddInParameter(command, "Quantity", DbType.Int32, GetDbValue(entity.Quantity));
			// Both dates are bound as DateTime2, and a null date passes through GetDbValue like
			// every other value.
			Database.AddInParameter(command, "StartDate", DbType.DateTime2, GetDbValue(entity.StartDate));
			Database.AddInParameter(command, "ExpireDate", DbType.DateTime2, GetDbValue(entity.ExpireDate));
			// The parent id is bound under the name ServiceItems, the same column FillInternal
			// reads it from.
			Database.AddInParameter(command, "ServiceItems", DbType.Int64, GetDbValue(entity.ServiceItemsId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, ServiceProvisionOfferItem entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, ServiceProvisionOfferItem entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, ServiceProvisionOfferItem entity)
		{
			// Only the Id identifies the row to delete.
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		public override ServiceProvisionOfferItem GetById(long Id)
		{
			// GetById(9) becomes GetById(9, null, false): no audit fields, and the caches are
			// used.
			return GetById(Id, null, false);
		}

		public override ServiceProvisionOfferItem GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Reads one offer item by id; the audit fields come only when asked for.
		/// </summary>
		public override ServiceProvisionOfferItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			// Only an explicit true picks the audit procedure; null and false both read without
			// audit fields.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				return GetCustom(parameters, "[dbo].[ServiceProvisionOfferItemGetById]", ignoreCaches, true);
			return GetCustom(parameters, "[dbo].[ServiceProvisionOfferItemGetByIdWithoutAuditFields]", ignoreCaches, false);
		}

		public virtual EntityList<ServiceProvisionOfferItem> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Reads every offer item; the audit fields come only when asked for.
		/// </summary>
		public virtual EntityList<ServiceProvisionOfferItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			// Same choice as in GetById, applied to the list procedures.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				return GetCustomList("[dbo].[ServiceProvisionOfferItemGetAll]", ignoreCaches, true);
			return GetCustomList("[dbo].[ServiceProvisionOfferItemGetAllWithoutAuditFields]", ignoreCaches, false);
		}
	}
}
