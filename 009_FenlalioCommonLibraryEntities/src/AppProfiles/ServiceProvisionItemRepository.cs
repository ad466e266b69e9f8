/*
 * Maps ServiceProvisionItem entities to stored procedures. The base
 * EntityRepository<ServiceProvisionItem> runs the procedure named by InsertProc, UpdateProc or
 * DeleteProc, fills it through the matching Add*Parameters method, and calls the child hooks so
 * that the offers in ServiceItems are saved through the offer repository together with their item.
 * UpdateChildrenReference copies the item's Id into each offer's ServiceItemsId, which points
 * every offer at its parent. Reads go through GetCustom and GetCustomList, which choose between
 * the procedures with and without audit fields.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Loads and stores <see cref="ServiceProvisionItem"/> entities through the
	/// dbo.ServiceProvisionItem* stored procedures; the ServiceItems offers are saved with their item.
	/// </summary>
	public class ServiceProvisionItemRepository : EntityRepository<ServiceProvisionItem>
	{
		public const string PROC_INSERT = "dbo.ServiceProvisionItemInsert";
		public const string PROC_UPDATE = "dbo.ServiceProvisionItemUpdate";
		public const string PROC_DELETE = "dbo.ServiceProvisionItemDelete";

		public ServiceProvisionItemRepository(string databaseName)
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
		/// Builds the parameter list that insert and update share. Mode 2 (update) binds Id first,
		/// while mode 1 (insert) sends no Id. Every value passes through GetDbValue before it is
		/// bound.
		/// </summary>
		private void AddCommonParameters(DbCommand command, ServiceProvisionItem entity, int mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Reference", DbType.String, GetDbValue(entity.Reference));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "ResponsibleCompanyCode", DbType.String, GetDbValue(entity.ResponsibleCompanyCode));
			Database.AddInParameter(command, "ResponsibleUserCode", DbType.String, GetDbValue(entity.ResponsibleUserCode));
			Database.AddInParameter(command, "HasExternalIntegration", DbType.Boolean, GetDbValue(entity.HasExternalIntegration));
			Database.AddInParameter(command, "Action", DbType.Int32, GetDbValue(entity.Action));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, ServiceProvisionItem entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, ServiceProvisionItem entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, ServiceProvisionItem entity)
		{
			// Delete binds only the Id; no other column goes to the procedure.
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void InsertChildren(ServiceProvisionItem entity)
		{
			// Offers are saved only when the ServiceItems composition was filled, so an item whose
			// offers were never loaded or set is inserted without touching them.
			if (entity.ServiceItemsFilled)
			{
				ServiceProvisionOfferItemGenerated.Repository.Save(entity.ServiceItems);
			}
		}

		/// <summary>
		/// Points every offer of the item at the item's id, once the item has one.
		/// </summary>
		public override void UpdateChildrenReference(ServiceProvisionItem entity)
		{
			// The base hook runs first, then each offer takes the item's current Id. For example,
			// an item with Id 17 and three offers leaves all three with ServiceItemsId 17.
			base.UpdateChildrenReference(entity);
			if (entity.ServiceItemsFilled)
			{
				foreach (ServiceProvisionOfferItem item in entity.ServiceItems)
				{
					item.ServiceItemsId = entity.Id;
				}
			}
		}

		protected override void UpdateChildren(ServiceProvisionItem entity)
		{
			// Also saves when only ServiceItemsRemovedIdsFilled is set, so an update that just
			// removed offers still reaches the offer repository.
			if (entity.ServiceItemsFilled || entity.ServiceItemsRemovedIdsFilled)
			{
				ServiceProvisionOfferItemGenerated.Repository.Save(entity.ServiceItems);
			}
		}

		protected override void DeleteChildren(ServiceProvisionItem entity)
		{
			if (entity.ServiceItemsFilled)
			{
				// The list is emptied before it is handed to Save, so the offer repository
				// receives an empty ServiceItems collection for the deleted item.
				entity.ServiceItems.Clear();
				ServiceProvisionOfferItemGenerated.Repository.Save(entity.ServiceItems);
			}
		}

		public override ServiceProvisionItem GetById(long Id)
		{
			// With no audit flag, GetById(5) becomes GetById(5, null, false) and reads through the
			// procedure without audit fields, using the caches.
			return GetById(Id, null, false);
		}

		public override ServiceProvisionItem GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Reads one item by id; the audit fields come only when asked for.
		/// </summary>
		public override ServiceProvisionItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			// Only an explicit true selects the audit procedure; null and false both take the
			// variant without audit fields. The last GetCustom argument follows the same choice.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				return GetCustom(parameters, "[dbo].[ServiceProvisionItemGetById]", ignoreCaches, true);
			return GetCustom(parameters, "[dbo].[ServiceProvisionItemGetByIdWithoutAuditFields]", ignoreCaches, false);
		}

		public virtual EntityList<ServiceProvisionItem> GetAll(bool? GetAuditFields)
		{
			// Caches are used unless the two-argument overload is called with ignoreCaches set to
			// true.
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Reads every item; the audit fields come only when asked for.
		/// </summary>
		public virtual EntityList<ServiceProvisionItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				return GetCustomList("[dbo].[ServiceProvisionItemGetAll]", ignoreCaches, true);
			return GetCustomList("[dbo].[ServiceProvisionItemGetAllWithoutAuditFields]", ignoreCaches, false);
		}
	}
}
