/*
 * Converts procedure rules between the MVC model, whose fields carry both a Value and an
 * OriginalValue, and the service data contracts, in both directions. TransformToUpdate builds
 * update contracts, copying only the fields the model actually holds; its tree overload does this
 * for each child node. Transform fills a model from a contract and sets each field's OriginalValue
 * to the loaded Value. Its list overload merges a batch of contracts into a node tree, matching on
 * InternalUID: it updates models already in the tree and appends the rest as new nodes.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{

		/// <summary>
		/// Returns null for a null model. Each optional field is copied only when its wrapper
		/// exists and HasValue, so unset fields keep the contract's defaults. Nested lists go
		/// through TransformToCUDList.
		/// </summary>
		public static ProcedureRulesUpdateDataContract TransformToUpdate(ProcedureRulesModel model)
		{
			ProcedureRulesUpdateDataContract result = null;
			if (model != null)
			{
				result = new   ProcedureRulesUpdateDataContract();
				if(model != null)
						result.InternalUID = model.InternalUID;
				if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue)
					result.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
				if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue)
					result.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
				if (model.Country != null && model.Country.HasValue)
					result.Country = model.Country.Value;
				if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue)
					result.BuyerCompanyCode = model.BuyerCompanyCode.Value;
				if (model.BuyerName != null && model.BuyerName.HasValue)
					result.BuyerName = model.BuyerName.Value;
				if (model.SupplierInvitationList != null)
					result.SupplierInvitationList = TransformToCUDList(model.SupplierInvitationList);
				if (model.Roles != null)
					result.Roles = TransformToCUDList(model.Roles);
				// ProcedureType, ReplyType, SubmissionType, Id and VersionNumber read
				// .Value.Value, unwrapping a nullable held inside the field wrapper.
				if (model.ProcedureType != null && model.ProcedureType.HasValue)
					result.ProcedureType = model.ProcedureType.Value.Value;
				if (model.RequestReference != null && model.RequestReference.HasValue)
					result.RequestReference = model.RequestReference.Value;
				if (model.ReplyType != null && model.ReplyType.HasValue)
					result.ReplyType = model.ReplyType.Value.Value;
				if (model.SubmissionType != null && model.SubmissionType.HasValue)
					result.SubmissionType = model.SubmissionType.Value.Value;
				if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue)
					result.ContractingAuthority = model.ContractingAuthority.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					result.VersionNumber = model.VersionNumber.Value.Value;
			}
			return result;
		}

		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no children. Otherwise it
		/// yields one update contract per child, in child order.
		/// </summary>
		public static CustomListDataContract<ProcedureRulesUpdateDataContract> TransformToUpdate(NodeBase<ProcedureRulesModelValueNode> models)
		{
			CustomListDataContract<ProcedureRulesUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<ProcedureRulesUpdateDataContract>();
				result.Items = new CommonLibrary.Collections.CustomList<ProcedureRulesUpdateDataContract>();
				foreach (ProcedureRulesModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(CoreModelsAdapter.TransformToUpdate(node.Value));
				}
			}
			return result;
		}

		/// <summary>
		/// When dc is null the passed model comes back as it was, and that may be null. Id, the
		/// identifiers, Country, the buyer fields and ProcedureType are overwritten even if the
		/// contract value is null. The nested lists, RequestReference, ReplyType, SubmissionType
		/// and ContractingAuthority change only when the contract supplies them, so an existing
		/// model keeps its earlier values for those fields.
		/// </summary>
		public static ProcedureRulesModel Transform(ProcedureRulesModel model, ProcedureRulesDataContract dc)
		{

			if (dc != null)
			{

				if (model == null) {
			 		model = new ProcedureRulesModel();
				} 
				model.InternalUID = dc.InternalUID;
				//Id
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the freshly loaded value makes it the baseline for this
				// field.
				model.Id.OriginalValue = model.Id.Value;
				//ProcedureRequestUniqueIdentifier
				model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
				model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;
				//ContractNoticeUniqueIdentifier
				model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
				model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
				//Country
				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;
				//BuyerCompanyCode
				model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
				model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
				//BuyerName
				model.BuyerName.Value = dc.BuyerName;
				model.BuyerName.OriginalValue = model.BuyerName.Value;
				//SupplierInvitationList
				if (dc.SupplierInvitationList != null)
				{
					// Passing the current list value lets the list overload merge into existing
					// nodes rather than replace them.
					model.SupplierInvitationList.Value = Transform(model.SupplierInvitationList.Value, dc.SupplierInvitationList);
					model.SupplierInvitationList.OriginalValue = model.SupplierInvitationList.Value;
				}
				//Roles
				if (dc.Roles != null)
				{
					model.Roles.Value = Transform(model.Roles.Value, dc.Roles);
					model.Roles.OriginalValue = model.Roles.Value;
				}
				//ProcedureType
				model.ProcedureType.Value = dc.ProcedureType;
				model.ProcedureType.OriginalValue = model.ProcedureType.Value;
				//RequestReference
				if (dc.RequestReference != null)
				{
					model.RequestReference.Value = dc.RequestReference;
					model.RequestReference.OriginalValue = model.RequestReference.Value;
				}
				//ReplyType
				if (dc.ReplyType.HasValue)
				{
					model.ReplyType.Value = dc.ReplyType;
					model.ReplyType.OriginalValue = model.ReplyType.Value;
				}
				//SubmissionType
				if (dc.SubmissionType.HasValue)
				{
					model.SubmissionType.Value = dc.SubmissionType;
					model.SubmissionType.OriginalValue = model.SubmissionType.Value;
				}
				//ContractingAuthority
				if (dc.ContractingAuthority != null)
				{
					model.ContractingAuthority.Value = dc.ContractingAuthority;
					model.ContractingAuthority.OriginalValue = model.ContractingAuthority.Value;
				}
				// Audit data is copied last, after every field has been set.
				ModelAdapterHelper.FillModelAudit(model, dc); //FillModelAudit
			} // end if (dc != null)

			return model;
		}

		public static NodeBase<ProcedureRulesModelValueNode> Transform(NodeBase<ProcedureRulesModelValueNode> list, CustomListDataContract<ProcedureRulesDataContract> dcs)
		{
			// A null or empty batch returns the list untouched, so HasMoreChildNodes is not
			// updated either.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ProcedureRulesModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing children must have distinct InternalUID values, because ToDictionary
				// throws on duplicate keys.
				var ModelsForMerging = list.ToDictionary(o => o.Value.InternalUID, o => o.Value); //temporary dictionary of valueNodes that are to be updated
				foreach (ProcedureRulesDataContract dc in dcs.Items)
				{
					if (!ModelsForMerging.ContainsKey(dc.InternalUID))
					{
						ProcedureRulesModel model = Transform(null, dc);
						list.AddChildNode(new ProcedureRulesModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding another node. For
						// example, contracts A, B, A produce two nodes, and the second A is merged
						// into the first.
						ModelsForMerging.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed here, because the model is updated in
						// place.
						Transform(ModelsForMerging[dc.InternalUID], dc);
					}
				}

			}
			return list;
		}
	}
}
