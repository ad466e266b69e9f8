/*
 * Converts between editable tree-model nodes and service data contracts for credit queue entries,
 * page configurations, service provision offer items and charge info. For the first three entity
 * kinds, TransformToCUDList sorts the client's edited children into update, create and delete
 * lists. Transform hands a returned CUD contract to ModelsAdapterHelper.TransformLists together
 * with per-item Transform overloads of this class. Charge info has no CUD split: its two Transform
 * overloads copy a paged list of contracts into child nodes and back, carrying the has-more flag
 * across in both directions.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
	public static partial class AppProfilesModelsAdapter {

		#region CreditQueueEntryModel

		/// <summary>
		/// Builds the change set to send for a credit queue collection. It returns null when the
		/// model is null or yields neither children nor removed ids, so a null result means nothing
		/// changed. Each child node's Value is read without a null check, so every child must carry
		/// a value.
		/// </summary>
		public static CreditQueueEntryCUDListDataContract TransformToCUDList(CreditQueueEntryModelValueNodeCollectionValueNode model) {
			CreditQueueEntryCUDListDataContract dc = null;
			if (model != null) {
				// add new and updated
				if (model.HasValue)
					foreach (CreditQueueEntryModelValueNode childNode in model.Value) {
						// A positive Id marks a saved entity, while a missing, zero or negative Id
						// means a new one. For children with Ids 5, null, 0 and -3, only 5 goes
						// through TransformToUpdate and the other three go through
						// TransformToCreate.
						if (childNode.Value.Id.HasValue && !(childNode.Value.Id.Value <= 0)) {
							if (dc == null)
								dc = new CreditQueueEntryCUDListDataContract();
							// The contract and each of its lists are created only when the first
							// item for them appears, so unused lists stay null rather than empty.
							if (dc.ExistingEntities == null) {
								dc.ExistingEntities = new CustomListDataContract<CreditQueueEntryUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<CreditQueueEntryUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(childNode.Value));
						} else {
							if (dc == null)
								dc = new CreditQueueEntryCUDListDataContract();
							if (dc.NewEntities == null) {
								dc.NewEntities = new CustomListDataContract<CreditQueueEntryCreateDataContract>();
								dc.NewEntities.Items = new CustomList<CreditQueueEntryCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(childNode.Value));
						}
					}
				// add deleted
				if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
					// Deletions are collected even when HasValue is false, so a collection emptied
					// on the client still yields a contract holding only removed ids; for example,
					// RemovedIds {7, 9} gives DeletedEntities {7, 9}.
					if (dc == null)
						dc = new CreditQueueEntryCUDListDataContract();
					if (dc.DeletedEntities == null) {
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long removedId in model.RemovedIds) {
						dc.DeletedEntities.Add(removedId);
					}
				}
			}
			return dc;
		}
		/// <summary>
		/// Merges a CUD contract into the node list through the shared helper, passing a fresh
		/// empty node and two lambdas bound to per-item Transform overloads of this class.
		/// </summary>
		public static NodeBase<CreditQueueEntryModelValueNode> Transform(
			NodeBase<CreditQueueEntryModelValueNode> list, CreditQueueEntryCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper
				.TransformLists<
					CreditQueueEntryCUDListDataContract, CreditQueueEntryCreateDataContract, CreditQueueEntryUpdateDataContract,
					CreditQueueEntryModelValueNode, CreditQueueEntryModel>(
				dc, list, new NodeBase<CreditQueueEntryModelValueNode>(),
				(model, innerDc) => Transform(model, innerDc),
				(model, innerDc) => Transform(model, innerDc));
		}
		#endregion// CreditQueueEntryModel

		#region PageConfigurationModel

		/// <summary>
		/// Same split and lazy creation as the credit queue version, applied to page configuration
		/// nodes.
		/// </summary>
		public static PageConfigurationCUDListDataContract TransformToCUDList(PageConfigurationModelValueNodeCollectionValueNode model) {
			PageConfigurationCUDListDataContract dc = null;
			if (model != null) {
				// add new and updated
				if (model.HasValue)
					foreach (PageConfigurationModelValueNode childNode in model.Value) {
						if (childNode.Value.Id.HasValue && !(childNode.Value.Id.Value <= 0)) {
							if (dc == null)
								dc = new PageConfigurationCUDListDataContract();
							if (dc.ExistingEntities == null) {
								dc.ExistingEntities = new CustomListDataContract<PageConfigurationUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<PageConfigurationUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(childNode.Value));
						} else {
							if (dc == null)
								dc = new PageConfigurationCUDListDataContract();
							if (dc.NewEntities == null) {
								dc.NewEntities = new CustomListDataContract<PageConfigurationCreateDataContract>();
								dc.NewEntities.Items = new CustomList<PageConfigurationCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(childNode.Value));
						}
					}
				// add deleted
				if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (dc == null)
						dc = new PageConfigurationCUDListDataContract();
					if (dc.DeletedEntities == null) {
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long removedId in model.RemovedIds) {
						dc.DeletedEntities.Add(removedId);
					}
				}
			}
			return dc;
		}
		public static NodeBase<PageConfigurationModelValueNode> Transform(
			NodeBase<PageConfigurationModelValueNode> list, PageConfigurationCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper
				.TransformLists<
					PageConfigurationCUDListDataContract, PageConfigurationCreateDataContract, PageConfigurationUpdateDataContract,
					PageConfigurationModelValueNode, PageConfigurationModel>(
				dc, list, new NodeBase<PageConfigurationModelValueNode>(),
				(model, innerDc) => Transform(model, innerDc),
				(model, innerDc) => Transform(model, innerDc));
		}
		#endregion// PageConfigurationModel

		#region ServiceProvisionOfferItemModel

		/// <summary>
		/// Same split for service provision offer items: positive Ids become updates, other Ids
		/// become creates, and removed ids become deletes.
		/// </summary>
		public static ServiceProvisionOfferItemCUDListDataContract TransformToCUDList(ServiceProvisionOfferItemModelValueNodeCollectionValueNode model) {
			ServiceProvisionOfferItemCUDListDataContract dc = null;
			if (model != null) {
				// add new and updated
				if (model.HasValue)
					foreach (ServiceProvisionOfferItemModelValueNode childNode in model.Value) {
						if (childNode.Value.Id.HasValue && !(childNode.Value.Id.Value <= 0)) {
							if (dc == null)
								dc = new ServiceProvisionOfferItemCUDListDataContract();
							if (dc.ExistingEntities == null) {
								dc.ExistingEntities = new CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<ServiceProvisionOfferItemUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(childNode.Value));
						} else {
							if (dc == null)
								dc = new ServiceProvisionOfferItemCUDListDataContract();
							if (dc.NewEntities == null) {
								dc.NewEntities = new CustomListDataContract<ServiceProvisionOfferItemCreateDataContract>();
								dc.NewEntities.Items = new CustomList<ServiceProvisionOfferItemCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(childNode.Value));
						}
					}
				// add deleted
				if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (dc == null)
						dc = new ServiceProvisionOfferItemCUDListDataContract();
					if (dc.DeletedEntities == null) {
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long removedId in model.RemovedIds) {
						dc.DeletedEntities.Add(removedId);
					}
				}
			}
			return dc;
		}
		/// <summary>
		/// What the merge does with dc and list is decided inside
		/// ModelsAdapterHelper.TransformLists; this overload only fixes the five generic types.
		/// </summary>
		public static NodeBase<ServiceProvisionOfferItemModelValueNode> Transform(
			NodeBase<ServiceProvisionOfferItemModelValueNode> list, ServiceProvisionOfferItemCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper
				.TransformLists<
					ServiceProvisionOfferItemCUDListDataContract, ServiceProvisionOfferItemCreateDataContract, ServiceProvisionOfferItemUpdateDataContract,
					ServiceProvisionOfferItemModelValueNode, ServiceProvisionOfferItemModel>(
				dc, list, new NodeBase<ServiceProvisionOfferItemModelValueNode>(),
				(model, innerDc) => Transform(model, innerDc),
				(model, innerDc) => Transform(model, innerDc));
		}
		#endregion// ServiceProvisionOfferItemModel

		#region ChargeInfoValueNode

		/// <summary>
		/// Rebuilds the charge info nodes from a contract list. A null list becomes an empty node,
		/// and a null or empty contract list leaves the passed node as it is.
		/// </summary>
		public static NodeBase<ChargeInfoValueNode> Transform(
			NodeBase<ChargeInfoValueNode> list, CustomListDataContract<ChargeInfoDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<ChargeInfoValueNode>();
			if (enumDcList != null && enumDcList.Count > 0) {
				// A non-empty contract list replaces the passed node instead of appending to it,
				// discarding any children it held, and HasMoreEntities carries the paging flag
				// over.
				list = new NodeBase<ChargeInfoValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (ChargeInfoDataContract item in enumDcList.Items) {
					list.AddChildNode(new ChargeInfoValueNode(item));
				}
			}
			return list;
		}
		/// <summary>
		/// Copies charge info nodes back into a contract list. For a null or childless node it
		/// returns the first contract, on which Items is not assigned here.
		/// </summary>
		public static CustomListDataContract<ChargeInfoDataContract> Transform(NodeBase<ChargeInfoValueNode> node) {
			CustomListDataContract<ChargeInfoDataContract> list = new CustomListDataContract<ChargeInfoDataContract>();
			if (node != null && node.ChildNodesCount > 0) {
				list = new CustomListDataContract<ChargeInfoDataContract>();
				list.Items = new CustomList<ChargeInfoDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;
				foreach (ChargeInfoValueNode childNode in node.ChildNodes) {
					// Children without a value, or whose value is empty, are skipped, so the
					// result can hold fewer items than ChildNodesCount.
					if (childNode.HasValue && childNode.Value.HasValue) {
						list.Items.Add(childNode.Value.Value);
					}
				}
			}
			return list;
		}
		#endregion// ChargeInfoValueNode
	}
}
