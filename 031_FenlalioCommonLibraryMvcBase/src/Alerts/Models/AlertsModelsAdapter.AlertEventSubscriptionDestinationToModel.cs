/*
 * Converts alert event subscription destination data contracts in their read, create and update
 * shapes into view models and tree nodes. It also converts alert group search query parameter
 * models back into data contracts. Each single-item Transform fills a given or new model and sets
 * every copied field's OriginalValue equal to its Value, so the model starts with no pending
 * edits. The list Transforms merge a page of contracts into an existing node tree keyed by
 * InternalUID, reusing the single-item overloads. The search direction copies only the model
 * fields that are set onto a fresh contract, and turns a node list into a CustomList of contracts.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	
	public static partial class AlertsModelsAdapter
	{
		
		/// <summary>
		/// Fills the passed model in place, or a new one when model is null; if dc is null the
		/// model argument comes back untouched, which may be null. The destinations id is written
		/// only when the contract carries a value, so a null there keeps whatever the model already
		/// held. Of the three model overloads, only this one fills audit fields through
		/// ModelAdapterHelper.FillModelAudit.
		/// </summary>
		public static AlertEventSubscriptionDestinationModel Transform(AlertEventSubscriptionDestinationModel model, AlertEventSubscriptionDestinationDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new AlertEventSubscriptionDestinationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.AlertGroupUniqueIdentifier.Value = dc.AlertGroupUniqueIdentifier;
				model.AlertGroupUniqueIdentifier.OriginalValue = model.AlertGroupUniqueIdentifier.Value;
				if (dc.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
				{
					model.AlertEventSubscriptionSubscriptionDestinationsId.Value = dc.AlertEventSubscriptionSubscriptionDestinationsId;
					model.AlertEventSubscriptionSubscriptionDestinationsId.OriginalValue = model.AlertEventSubscriptionSubscriptionDestinationsId.Value;
				}
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		
		
		/// <summary>
		/// Merges one page of contracts into the tree. Example: the tree holds nodes with uids A
		/// and B and dcs holds B and C; B's model is refreshed in place, C becomes a new node, and
		/// the tree ends as A, B, C. When dcs is null or empty, the list is returned as given,
		/// possibly null, and HasMoreChildNodes is left unchanged.
		/// </summary>
		public static NodeBase<AlertEventSubscriptionDestinationModelValueNode> Transform(NodeBase<AlertEventSubscriptionDestinationModelValueNode> list, CustomListDataContract<AlertEventSubscriptionDestinationDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<AlertEventSubscriptionDestinationModelValueNode>();
				
				// Records whether the service reported further entities beyond this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Indexes the existing nodes by InternalUID so matching contracts update the model
				// already shown instead of adding a second node; Dictionary.Add throws if two
				// existing nodes share a uid.
				var dictionary = new  Dictionary<Guid, AlertEventSubscriptionDestinationModel>(); foreach(var item in list) { dictionary.Add(item.Value.InternalUID, item.Value);}
				
				AlertEventSubscriptionDestinationModel model;
				foreach (AlertEventSubscriptionDestinationDataContract dc in dcs.Items)
				{
					// Because the new uid is added to the dictionary right after its node is
					// created, a uid repeated later in the same page updates that model rather
					// than adding another node.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = AlertsModelsAdapter.Transform(null, dc);
						list.AddChildNode(new AlertEventSubscriptionDestinationModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						AlertsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Same field mapping as the read overload, without the audit fill.
		/// </summary>
		public static AlertEventSubscriptionDestinationModel Transform(AlertEventSubscriptionDestinationModel model, AlertEventSubscriptionDestinationCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new AlertEventSubscriptionDestinationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.AlertGroupUniqueIdentifier.Value = dc.AlertGroupUniqueIdentifier;
				model.AlertGroupUniqueIdentifier.OriginalValue = model.AlertGroupUniqueIdentifier.Value;
				if (dc.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
				{
					model.AlertEventSubscriptionSubscriptionDestinationsId.Value = dc.AlertEventSubscriptionSubscriptionDestinationsId;
					model.AlertEventSubscriptionSubscriptionDestinationsId.OriginalValue = model.AlertEventSubscriptionSubscriptionDestinationsId.Value;
				}
			}
			return model;
		}
		
		
		/// <summary>
		/// Same merge as the read-contract list overload, applied to create contracts through the
		/// create-contract model overload.
		/// </summary>
		public static NodeBase<AlertEventSubscriptionDestinationModelValueNode> Transform(NodeBase<AlertEventSubscriptionDestinationModelValueNode> list, CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<AlertEventSubscriptionDestinationModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var dictionary = new  Dictionary<Guid, AlertEventSubscriptionDestinationModel>(); foreach(var item in list) { dictionary.Add(item.Value.InternalUID, item.Value);}
				
				AlertEventSubscriptionDestinationModel model;
				foreach (AlertEventSubscriptionDestinationCreateDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = AlertsModelsAdapter.Transform(null, dc);
						list.AddChildNode(new AlertEventSubscriptionDestinationModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						AlertsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Same mapping as the create overload, plus the version number; no audit fields are filled
		/// here.
		/// </summary>
		public static AlertEventSubscriptionDestinationModel Transform(AlertEventSubscriptionDestinationModel model, AlertEventSubscriptionDestinationUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new AlertEventSubscriptionDestinationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.AlertGroupUniqueIdentifier.Value = dc.AlertGroupUniqueIdentifier;
				model.AlertGroupUniqueIdentifier.OriginalValue = model.AlertGroupUniqueIdentifier.Value;
				if (dc.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
				{
					model.AlertEventSubscriptionSubscriptionDestinationsId.Value = dc.AlertEventSubscriptionSubscriptionDestinationsId;
					model.AlertEventSubscriptionSubscriptionDestinationsId.OriginalValue = model.AlertEventSubscriptionSubscriptionDestinationsId.Value;
				}
				// Copied unconditionally, so the model's VersionNumber always mirrors the
				// contract's value.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		
		
		/// <summary>
		/// Same merge as the other list overloads, applied to update contracts, so refreshed models
		/// pick up the new VersionNumber.
		/// </summary>
		public static NodeBase<AlertEventSubscriptionDestinationModelValueNode> Transform(NodeBase<AlertEventSubscriptionDestinationModelValueNode> list, CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<AlertEventSubscriptionDestinationModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var dictionary = new  Dictionary<Guid, AlertEventSubscriptionDestinationModel>(); foreach(var item in list) { dictionary.Add(item.Value.InternalUID, item.Value);}
				
				AlertEventSubscriptionDestinationModel model;
				foreach (AlertEventSubscriptionDestinationUpdateDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = AlertsModelsAdapter.Transform(null, dc);
						list.AddChildNode(new AlertEventSubscriptionDestinationModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						AlertsModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Returns null for a null model. Each criterion is copied only when its wrapper exists and
		/// HasValue is true, so an unset filter keeps the contract's default value rather than
		/// sending an explicit empty value.
		/// </summary>
		public static AlertGroupSearchQueryParametersDataContract Transform(AlertGroupSearchQueryParametersModel model)
		{
			AlertGroupSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new AlertGroupSearchQueryParametersDataContract();
				
				if (model != null)
					dc.InternalUID = model.InternalUID;
				
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
					dc.OwnerCode = model.OwnerCode.Value;
				
				if (model.OwnerType != null && model.OwnerType.HasValue)
					dc.OwnerType = model.OwnerType.Value;
				
				if (model.Active != null && model.Active.HasValue)
					dc.Active = model.Active.Value;
				
				if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
					dc.CreateDateFrom = model.CreateDateFrom.Value;
				
				if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
					dc.CreateDateTo = model.CreateDateTo.Value;
				
				// StartIdx and EndIdx pass the paging window through as the model holds it.
				if (model.StartIdx != null && model.StartIdx.HasValue)
					dc.StartIdx = model.StartIdx.Value;
				
				if (model.EndIdx != null && model.EndIdx.HasValue)
					dc.EndIdx = model.EndIdx.Value;
				
				if (model.OrderParam != null && model.OrderParam.HasValue)
					dc.OrderParam = model.OrderParam.Value;
				
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
					dc.AllWords2Search = model.AllWords2Search.Value;
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes. Each
		/// child's Value goes through the model overload above, so a child whose Value is null adds
		/// a null item to the list.
		/// </summary>
		public static CustomListDataContract<AlertGroupSearchQueryParametersDataContract> Transform(NodeBase<AlertGroupSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AlertGroupSearchQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlertGroupSearchQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupSearchQueryParametersDataContract>();
				foreach (AlertGroupSearchQueryParametersModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(AlertsModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}
	}
	
}
