/*
 * Converts credit queue data contracts into MVC view models, and credits count view models into
 * data contracts. For credit queues, the create and update contracts are copied field by field
 * into a model, and each copied field's OriginalValue is set to its new Value. The list overloads
 * merge a batch of contracts into an existing node tree, matched by InternalUID, and they reuse
 * the single-item overloads. For credits counts, a model is copied out into a read, create or
 * update contract. Fields whose wrapper is null or has no value are left at the contract's
 * defaults.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Custom Adapter where you can customize the Transform methods, and implement the "non generated ones"
	/// </summary>
	public static partial class AppProfilesModelsAdapter
	{
		#region CreditQueue

		/// <summary>
		/// Fills the given model from a create contract, or a new model when the given one is null.
		/// If dc is null, the model comes back untouched, and that can mean null. QueueSentenceCode
		/// and UnitCost are overwritten only when the contract carries a value, so a null there
		/// keeps whatever the model already held.
		/// </summary>
		public static CreditQueueModel Transform(CreditQueueModel model, CreditQueueCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new CreditQueueModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.QueueSentenceCode != null)
				{
					model.QueueSentenceCode.Value = dc.QueueSentenceCode;
					model.QueueSentenceCode.OriginalValue = model.QueueSentenceCode.Value;
				}
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if (dc.UnitCost.HasValue)
				{
					model.UnitCost.Value = dc.UnitCost;
					model.UnitCost.OriginalValue = model.UnitCost.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Merges the contracts into the tree and returns it. A null or empty batch returns the
		/// list as passed, possibly null, and leaves HasMoreChildNodes unchanged. For example, if
		/// the tree holds A and the batch holds A and B, then A's model is refreshed in place and B
		/// is appended as a new child node.
		/// </summary>
		public static NodeBase<CreditQueueModelValueNode> Transform(NodeBase<CreditQueueModelValueNode> list, CustomListDataContract<CreditQueueCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CreditQueueModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing child nodes must have distinct InternalUIDs, because ToDictionary
				// throws on a duplicate key.
				var listDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!listDict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CreditQueueModelValueNode(model));
						// Registering the new model here means a repeated InternalUID later in the
						// same batch refreshes this model instead of adding a second node.
						listDict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(listDict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Works like the create overload, but it also copies VersionNumber, which only the update
		/// contract carries.
		/// </summary>
		public static CreditQueueModel Transform(CreditQueueModel model, CreditQueueUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new CreditQueueModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.QueueSentenceCode != null)
				{
					model.QueueSentenceCode.Value = dc.QueueSentenceCode;
					model.QueueSentenceCode.OriginalValue = model.QueueSentenceCode.Value;

				}
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if (dc.UnitCost.HasValue)
				{
					model.UnitCost.Value = dc.UnitCost;
					model.UnitCost.OriginalValue = model.UnitCost.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Uses the same merge-by-InternalUID logic as the create list overload, routed through the
		/// update single-item overload.
		/// </summary>
		public static NodeBase<CreditQueueModelValueNode> Transform(NodeBase<CreditQueueModelValueNode> list, CustomListDataContract<CreditQueueUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CreditQueueModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var listDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!listDict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CreditQueueModelValueNode(model));
						listDict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(listDict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion

		#region CreditsCount

		/// <summary>
		/// Returns null for a null model, and otherwise builds a read contract.
		/// NumberOfCreditsByMonth and Id are unwrapped one level further than ActionType and
		/// NumberOfCredits before assignment.
		/// </summary>
		public static CreditsCountDataContract Transform(CreditsCountModel model)
		{
			CreditsCountDataContract result = null;
			if (model != null)
			{
				result = new CreditsCountDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				if (model.ActionType != null && model.ActionType.HasValue)
					result.ActionType = model.ActionType.Value;
				if (model.NumberOfCredits != null && model.NumberOfCredits.HasValue)
					result.NumberOfCredits = model.NumberOfCredits.Value;
				if (model.NumberOfCreditsByMonth != null && model.NumberOfCreditsByMonth.HasValue)
					result.NumberOfCreditsByMonth = model.NumberOfCreditsByMonth.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				// Only this read conversion fills audit data; the create and update conversions
				// below skip this step.
				ModelHelper.FillAuditData(result, model);
			}
			return result;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Children are
		/// converted in tree order, and HasMoreEntities is not set on the result.
		/// </summary>
		public static CustomListDataContract<CreditsCountDataContract> Transform(NodeBase<CreditsCountModelValueNode> models)
		{
			CustomListDataContract<CreditsCountDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CreditsCountDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditsCountDataContract>();
				foreach (var model in models.ChildNodes)
				{
					result.Items.Add(Transform(model.Value));
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same field rules as the read conversion, but produces a create contract with no
		/// audit data.
		/// </summary>
		public static CreditsCountCreateDataContract TransformToCreate(CreditsCountModel model)
		{
			CreditsCountCreateDataContract result = null;
			if (model != null)
			{
				result = new CreditsCountCreateDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				if (model.ActionType != null && model.ActionType.HasValue)
					result.ActionType = model.ActionType.Value;
				if (model.NumberOfCredits != null && model.NumberOfCredits.HasValue)
					result.NumberOfCredits = model.NumberOfCredits.Value;
				if (model.NumberOfCreditsByMonth != null && model.NumberOfCreditsByMonth.HasValue)
					result.NumberOfCreditsByMonth = model.NumberOfCreditsByMonth.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
			}
			return result;
		}

		/// <summary>
		/// Follows the same null and no-children rule as the read list conversion, building create
		/// contracts instead.
		/// </summary>
		public static CustomListDataContract<CreditsCountCreateDataContract> TransformToCreate(NodeBase<CreditsCountModelValueNode> models)
		{
			CustomListDataContract<CreditsCountCreateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CreditsCountCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditsCountCreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(model.Value));
				}
			}
			return result;
		}

		/// <summary>
		/// Produces an update contract with the same field rules as the create conversion, plus
		/// VersionNumber.
		/// </summary>
		public static CreditsCountUpdateDataContract TransformToUpdate(CreditsCountModel model)
		{
			CreditsCountUpdateDataContract result = null;
			if (model != null)
			{
				result = new CreditsCountUpdateDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				if (model.ActionType != null && model.ActionType.HasValue)
					result.ActionType = model.ActionType.Value;
				if (model.NumberOfCredits != null && model.NumberOfCredits.HasValue)
					result.NumberOfCredits = model.NumberOfCredits.Value;
				if (model.NumberOfCreditsByMonth != null && model.NumberOfCreditsByMonth.HasValue)
					result.NumberOfCreditsByMonth = model.NumberOfCreditsByMonth.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				// VersionNumber is copied only when its wrapper is present and has a value;
				// otherwise the contract keeps its default.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					result.VersionNumber = model.VersionNumber.Value.Value;
			}
			return result;
		}

		#endregion


	}
}
