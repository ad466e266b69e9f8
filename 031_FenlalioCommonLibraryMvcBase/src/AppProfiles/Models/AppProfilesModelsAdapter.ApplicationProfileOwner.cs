/*
 * Converts between ApplicationProfileOwnerModel, whose fields each hold a current Value and an
 * OriginalValue, and the service contracts for reading, creating and updating application profile
 * owners. Going toward the service, a model, or each child of a node tree, becomes an update
 * contract that carries only the fields holding a value. Going back, a new or existing model is
 * filled from a contract, and each copied field's OriginalValue is set equal to its new Value. The
 * list overloads merge contracts into a node tree by InternalUID, updating models already there
 * and appending the rest in contract order.
 */
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	public static partial class AppProfilesModelsAdapter
	{
		#region To Update

		/// <summary>
		/// Returns null for a null model. A model field that is null or has no value is skipped, so
		/// the contract keeps whatever its constructor gave that member instead of being cleared.
		/// OwnerType, Id, ApplicationUserProfileOwnersId and VersionNumber are read through
		/// Value.Value, one level deeper than the other fields.
		/// </summary>
		public static ApplicationProfileOwnerUpdateDataContract TransformToUpdate(ApplicationProfileOwnerModel model)
		{
			ApplicationProfileOwnerUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new ApplicationProfileOwnerUpdateDataContract();

				if(model != null) dc.InternalUID = model.InternalUID;

				if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
				if (model.OwnerCode != null && model.OwnerCode.HasValue) dc.OwnerCode = model.OwnerCode.Value;
				if (model.OwnerType != null && model.OwnerType.HasValue) dc.OwnerType = model.OwnerType.Value.Value;
				if (model.IsCustomized != null && model.IsCustomized.HasValue) dc.IsCustomized = model.IsCustomized.Value;
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.ApplicationUserProfileOwnersId != null && model.ApplicationUserProfileOwnersId.HasValue) dc.ApplicationUserProfileOwnersId = model.ApplicationUserProfileOwnersId.Value.Value;
				if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Each child
		/// goes through the single-model overload, so a child whose Value is null adds a null item
		/// to the list.
		/// </summary>
		public static CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> TransformToUpdate(NodeBase<ApplicationProfileOwnerModelValueNode> models)
		{
			CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<ApplicationProfileOwnerUpdateDataContract>();
				dcs.Items = new CustomList<ApplicationProfileOwnerUpdateDataContract>();

				foreach(ApplicationProfileOwnerModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return dcs;
		}

		#endregion // To Update.

		#region Generic

		/// <summary>
		/// When dc is null nothing is copied, and the given model is returned as it came, null
		/// included. Setting each OriginalValue right after its Value marks the copied fields as
		/// unchanged, so the model starts out matching the service's state.
		/// </summary>
		public static ApplicationProfileOwnerModel Transform(ApplicationProfileOwnerModel model, ApplicationProfileOwnerDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new ApplicationProfileOwnerModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.OwnerCode.Value = dc.OwnerCode;
				model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				model.OwnerType.Value = dc.OwnerType;
				model.OwnerType.OriginalValue = model.OwnerType.Value;
				
				// IsCustomized is copied only when dc carries a value; otherwise a reused model
				// keeps its previous IsCustomized and its OriginalValue.
				if (dc.IsCustomized.HasValue)
				{
					model.IsCustomized.Value = dc.IsCustomized;
					model.IsCustomized.OriginalValue = model.IsCustomized.Value;
				}
				
				model.ApplicationUserProfileOwnersId.Value = dc.ApplicationUserProfileOwnersId;
				model.ApplicationUserProfileOwnersId.OriginalValue = model.ApplicationUserProfileOwnersId.Value;
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Returns list untouched, null included, when dcs is null or empty, so in that case
		/// HasMoreChildNodes is not reset either.
		/// </summary>
		public static NodeBase<ApplicationProfileOwnerModelValueNode> Transform(NodeBase<ApplicationProfileOwnerModelValueNode> list, CustomListDataContract<ApplicationProfileOwnerDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<ApplicationProfileOwnerModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing children share an InternalUID. Adding each
				// new model to this lookup inside the loop makes a repeated InternalUID in dcs
				// update the node just added instead of adding a second one. For example, with one
				// child A and contracts A, B, B, A is updated in place, and one B node is added
				// and then overwritten by the second B.
				var inUidAndList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (ApplicationProfileOwnerDataContract dc in dcs.Items)
				{
					if (inUidAndList.ContainsKey(dc.InternalUID) == false)
					{
						var model = Transform(null, dc);
						list.AddChildNode(new ApplicationProfileOwnerModelValueNode(model));
						inUidAndList.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(inUidAndList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Matches the read-contract overload field for field but does not fill audit data, so
		/// audit fields on a reused model keep their earlier values.
		/// </summary>
		public static ApplicationProfileOwnerModel Transform(ApplicationProfileOwnerModel model, ApplicationProfileOwnerCreateDataContract dc)
		{
			if(dc != null)
			{
				if (model == null) model = new ApplicationProfileOwnerModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.OwnerCode.Value = dc.OwnerCode;
				model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				model.OwnerType.Value = dc.OwnerType;
				model.OwnerType.OriginalValue = model.OwnerType.Value;
				
				if (dc.IsCustomized.HasValue)
				{
					model.IsCustomized.Value = dc.IsCustomized;
					model.IsCustomized.OriginalValue = model.IsCustomized.Value;
				}
				
				model.ApplicationUserProfileOwnersId.Value = dc.ApplicationUserProfileOwnersId;
				model.ApplicationUserProfileOwnersId.OriginalValue = model.ApplicationUserProfileOwnersId.Value;
			}

			return model;
		}

		/// <summary>
		/// Follows the same merge by InternalUID as the read-contract list overload, with the same
		/// handling of repeated identifiers and empty input.
		/// </summary>
		public static NodeBase<ApplicationProfileOwnerModelValueNode> Transform(NodeBase<ApplicationProfileOwnerModelValueNode> list, CustomListDataContract<ApplicationProfileOwnerCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<ApplicationProfileOwnerModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var inUidAndList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (ApplicationProfileOwnerCreateDataContract dc in dcs.Items)
				{
					if (inUidAndList.ContainsKey(dc.InternalUID) == false)
					{
						var model = Transform(null, dc);
						list.AddChildNode(new ApplicationProfileOwnerModelValueNode(model));
						inUidAndList.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(inUidAndList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Unlike the other overloads this one also copies VersionNumber, the field that
		/// TransformToUpdate sends back, and it fills no audit data.
		/// </summary>
		public static ApplicationProfileOwnerModel Transform(ApplicationProfileOwnerModel model, ApplicationProfileOwnerUpdateDataContract dc)
		{
			if(dc != null)
			{
				if (model == null) model = new ApplicationProfileOwnerModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.OwnerCode.Value = dc.OwnerCode;
				model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				model.OwnerType.Value = dc.OwnerType;
				model.OwnerType.OriginalValue = model.OwnerType.Value;
				
				if (dc.IsCustomized.HasValue)
				{
					model.IsCustomized.Value = dc.IsCustomized;
					model.IsCustomized.OriginalValue = model.IsCustomized.Value;
				}
				
				model.ApplicationUserProfileOwnersId.Value = dc.ApplicationUserProfileOwnersId;
				model.ApplicationUserProfileOwnersId.OriginalValue = model.ApplicationUserProfileOwnersId.Value;
				
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		#endregion // Generic.
	}
}
