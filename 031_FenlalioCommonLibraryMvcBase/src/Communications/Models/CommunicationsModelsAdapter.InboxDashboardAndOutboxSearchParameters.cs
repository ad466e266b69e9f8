/*
 * Converts inbox dashboard and outbox search-parameter models to and from their service data
 * contracts, both one at a time and as tree-node lists. The model-to-contract direction copies
 * only the fields that hold a value, so the contract keeps its own defaults for the rest. The
 * contract-to-model direction creates a model when none is passed and sets each non-null field's
 * value and original value together. The list overloads call the single-item ones: the outbound
 * one converts each child node, and the inbound one merges contract items into a node list by
 * InternalUID, updating matches in place and appending new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
		#region Transform Methods
		/// <summary>
		/// Returns null for a null model. InternalUID is always copied; every other field is copied
		/// only when its wrapper exists and HasValue is true, otherwise the contract keeps its
		/// default. InboxState and OrderParam are unwrapped twice (.Value.Value), while StartIdx,
		/// EndIdx and GetAuditFields are unwrapped once.
		/// </summary>
		public static InboxItemDashboardSearchQueryParametersDataContract Transform(InboxItemDashboardSearchQueryParametersModel model)
		{
			InboxItemDashboardSearchQueryParametersDataContract dc = null;
			if ( model != null )
			{
				dc = new InboxItemDashboardSearchQueryParametersDataContract ();
				if ( model != null )
				{
					dc.InternalUID = model.InternalUID;
				}
				if ( (model.InboxState != null) && ( model.InboxState.HasValue ))
				{
					dc.InboxState = model.InboxState.Value.Value;
				}
				if ( (model.StartIdx != null) && ( model.StartIdx.HasValue ))
				{
					dc.StartIdx = model.StartIdx.Value;
				}
				if ( (model.EndIdx != null) && ( model.EndIdx.HasValue ))
				{
					dc.EndIdx = model.EndIdx.Value;
				}
				if ( (model.OrderParam != null) && ( model.OrderParam.HasValue ))
				{
					dc.OrderParam = model.OrderParam.Value.Value;
				}
				if ( (model.GetAuditFields != null) && ( model.GetAuditFields.HasValue ))
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children; otherwise
		/// each child's Value goes through the single-model Transform above, in child order.
		/// </summary>
		public static CustomListDataContract<InboxItemDashboardSearchQueryParametersDataContract> Transform(NodeBase<InboxItemDashboardSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<InboxItemDashboardSearchQueryParametersDataContract> dcs = null;
			if ( (models != null) && (models.HasChildNodes) )
			{
				dcs = new CustomListDataContract<InboxItemDashboardSearchQueryParametersDataContract>();
				dcs.Items = new Collections.CustomList<InboxItemDashboardSearchQueryParametersDataContract>();
				foreach ( InboxItemDashboardSearchQueryParametersModelValueNode node in models.ChildNodes )
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Returns the passed model unchanged, possibly null, when dc is null. A null contract
		/// field leaves the matching model field as it was rather than clearing it, and values are
		/// written through the model's existing wrapper objects.
		/// </summary>
		public static InboxItemDashboardSearchQueryParametersModel Transform(InboxItemDashboardSearchQueryParametersModel model, InboxItemDashboardSearchQueryParametersDataContract dc)
		{
			if ( dc != null )
			{
				if ( model == null )
				{
					model = new InboxItemDashboardSearchQueryParametersModel();
				}
				// Unlike the other fields, InternalUID is copied without a null check, and the
				// list merge below relies on it as the key.
				model.InternalUID = dc.InternalUID;
				if ( dc.InboxState != null )
				{
					model.InboxState.Value = dc.InboxState;
					// Setting OriginalValue from Value right after assignment keeps the two equal
					// for freshly loaded data; the same pair of steps is repeated for each field
					// below.
					model.InboxState.OriginalValue = model.InboxState.Value;
				}
				if ( dc.StartIdx != null )
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if ( dc.EndIdx != null )
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if ( dc.OrderParam != null )
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if ( dc.GetAuditFields != null )
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges contract items into the node list. With a null or empty dcs, the list is returned
		/// as given, possibly null, and HasMoreChildNodes is left untouched. Example: the list
		/// holds A, and dcs holds A and B; A's model is updated in place and a node for B is
		/// appended, giving A, B.
		/// </summary>
		public static NodeBase<InboxItemDashboardSearchQueryParametersModelValueNode> Transform(NodeBase<InboxItemDashboardSearchQueryParametersModelValueNode> list, CustomListDataContract<InboxItemDashboardSearchQueryParametersDataContract> dcs)
		{
			if ( (dcs != null) && (dcs.Count > 0) )
			{
				if ( list == null )
				{
					list = new NodeBase<InboxItemDashboardSearchQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing nodes by InternalUID; ToDictionary throws if two existing
				// nodes share one.
				Dictionary<Guid, InboxItemDashboardSearchQueryParametersModel> listBuff = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach ( InboxItemDashboardSearchQueryParametersDataContract dc in dcs.Items)
				{
					if ( !listBuff.ContainsKey(dc.InternalUID) )
					{
						InboxItemDashboardSearchQueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new InboxItemDashboardSearchQueryParametersModelValueNode(model));
						// Recording the new model here means a later item in dcs with the same
						// InternalUID updates this model instead of appending a second node.
						listBuff.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed because the existing model is updated in
						// place.
						Transform(listBuff[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping as the inbox version, with OutboxState in place of InboxState; a null model
		/// gives a null contract.
		/// </summary>
		public static OutboxItemSearchQueryParametersDataContract Transform(OutboxItemSearchQueryParametersModel model)
		{
			OutboxItemSearchQueryParametersDataContract dc = null;
			if ( model != null )
			{
				dc = new OutboxItemSearchQueryParametersDataContract ();
				if ( model != null )
				{
					dc.InternalUID = model.InternalUID;
				}
				if ( (model.OutboxState != null) && ( model.OutboxState.HasValue ))
				{
					dc.OutboxState = model.OutboxState.Value.Value;
				}
				if ( (model.StartIdx != null) && ( model.StartIdx.HasValue ))
				{
					dc.StartIdx = model.StartIdx.Value;
				}
				if ( (model.EndIdx != null) && ( model.EndIdx.HasValue ))
				{
					dc.EndIdx = model.EndIdx.Value;
				}
				if ( (model.OrderParam != null) && ( model.OrderParam.HasValue ))
				{
					dc.OrderParam = model.OrderParam.Value.Value;
				}
				if ( (model.GetAuditFields != null) && ( model.GetAuditFields.HasValue ))
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null when the node is null or childless; otherwise it converts each child's
		/// Value in order.
		/// </summary>
		public static CustomListDataContract<OutboxItemSearchQueryParametersDataContract> Transform(NodeBase<OutboxItemSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<OutboxItemSearchQueryParametersDataContract> dcs = null;
			if ( (models != null) && (models.HasChildNodes) )
			{
				dcs = new CustomListDataContract<OutboxItemSearchQueryParametersDataContract>();
				dcs.Items = new Collections.CustomList<OutboxItemSearchQueryParametersDataContract>();
				foreach ( OutboxItemSearchQueryParametersModelValueNode node in models.ChildNodes )
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Same field-by-field load as the inbox version: a null dc returns the model as passed,
		/// and null contract fields leave model fields untouched.
		/// </summary>
		public static OutboxItemSearchQueryParametersModel Transform(OutboxItemSearchQueryParametersModel model, OutboxItemSearchQueryParametersDataContract dc)
		{
			if ( dc != null )
			{
				if ( model == null )
				{
					model = new OutboxItemSearchQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				if ( dc.OutboxState != null )
				{
					model.OutboxState.Value = dc.OutboxState;
					model.OutboxState.OriginalValue = model.OutboxState.Value;
				}
				if ( dc.StartIdx != null )
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if ( dc.EndIdx != null )
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if ( dc.OrderParam != null )
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if ( dc.GetAuditFields != null )
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
			}
			return model;
		}

		public static NodeBase<OutboxItemSearchQueryParametersModelValueNode> Transform(NodeBase<OutboxItemSearchQueryParametersModelValueNode> list, CustomListDataContract<OutboxItemSearchQueryParametersDataContract> dcs)
		{
			if ( (dcs != null) && (dcs.Count > 0) )
			{
				if ( list == null )
				{
					list = new NodeBase<OutboxItemSearchQueryParametersModelValueNode>();
				}
				// HasMoreChildNodes is updated only when dcs has items, so an empty page keeps the
				// list's earlier flag.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, OutboxItemSearchQueryParametersModel> listBuff = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach ( OutboxItemSearchQueryParametersDataContract dc in dcs.Items)
				{
					if ( !listBuff.ContainsKey(dc.InternalUID) )
					{
						OutboxItemSearchQueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new OutboxItemSearchQueryParametersModelValueNode(model));
						listBuff.Add(dc.InternalUID, model);
					}
					else
					{
						// Updates the matched model in place, as in the inbox merge; new
						// InternalUIDs are appended in dcs order.
						Transform(listBuff[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	}
}
