/*
 * Converts owner view models into the service's owner contracts, and converts a contract back into
 * a model. Each single-model method copies a wrapped field only when that field holds a value, so
 * fields that are not set keep the contract's defaults. Each tree overload walks the child nodes
 * of a node and runs the matching single-model method on each child's value. The create and update
 * shapes differ from the plain contract in two ways: neither carries audit data, and only the
 * update shape carries a version number. The reverse Transform fills a model from a contract and
 * sets each copied field's original value equal to its new value.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	public static partial class CommonModelsAdapter {

		/// <summary>
		/// Returns null for a null model. InternalUID is copied unconditionally. Every other field
		/// is copied only when its wrapper exists and HasValue is true. For example, a model with
		/// only Code set yields a contract whose other properties stay at their defaults.
		/// </summary>
		public static OwnerDataContract Transform(OwnerModel model) {

			OwnerDataContract oOwnerDataContract = null;
			if (model != null) {
				oOwnerDataContract = new OwnerDataContract();
				if (model != null) {
					oOwnerDataContract.InternalUID = model.InternalUID;
				}

				if (model.Code != null && model.Code.HasValue) {
					oOwnerDataContract.Code = model.Code.Value;
				}

				if (model.OwnerType != null && model.OwnerType.HasValue) {
					oOwnerDataContract.OwnerType = model.OwnerType.Value;
				}

				if (model.Description != null && model.Description.HasValue) {
					oOwnerDataContract.Description = model.Description.Value;
				}

				// Id is unwrapped through two Value levels, unlike the other fields, which need
				// only one.
				if (model.Id != null && model.Id.HasValue) {
					oOwnerDataContract.Id = model.Id.Value.Value;
				}

				if (model.HomePageAlertOwnersId != null && model.HomePageAlertOwnersId.HasValue) {
					oOwnerDataContract.HomePageAlertOwnersId = model.HomePageAlertOwnersId.Value;
				}

				if (model.AlertGroupOwnersId != null && model.AlertGroupOwnersId.HasValue) {
					oOwnerDataContract.AlertGroupOwnersId = model.AlertGroupOwnersId.Value;
				}

				if (model.DocumentOwnersId != null && model.DocumentOwnersId.HasValue) {
					oOwnerDataContract.DocumentOwnersId = model.DocumentOwnersId.Value;
				}

				if (model.FenlalioReceiptReceiptOwnersId != null && model.FenlalioReceiptReceiptOwnersId.HasValue) {
					oOwnerDataContract.FenlalioReceiptReceiptOwnersId = model.FenlalioReceiptReceiptOwnersId.Value;
				}

				if (model.FenlalioPackagePackageOwnersId != null && model.FenlalioPackagePackageOwnersId.HasValue) {
					oOwnerDataContract.FenlalioPackagePackageOwnersId = model.FenlalioPackagePackageOwnersId.Value;
				}

				// Audit data is filled only in this full-contract variant; TransformToCreate and
				// TransformToUpdate do not call FillAuditData.
				ModelHelper.FillAuditData(oOwnerDataContract, model);
			}


			return oOwnerDataContract;
		}


		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must check for null. Each child's Value goes through Transform in ChildNodes order, so a
		/// child holding a null Value adds a null entry to Items.
		/// </summary>
		public static CustomListDataContract<OwnerDataContract> Transform(NodeBase<OwnerModelValueNode> models) {
			CustomListDataContract<OwnerDataContract> oList = null;

			if (models != null && models.HasChildNodes) {
				oList = new CustomListDataContract<OwnerDataContract>();
				oList.Items = new CustomList<OwnerDataContract>();
				foreach (OwnerModelValueNode model in models.ChildNodes) {
					oList.Items.Add(Transform(model.Value));
				}
			}

			return oList;
		}

		/// <summary>
		/// Applies the same per-field rule as Transform but produces the create contract and fills
		/// no audit data; a null model gives null.
		/// </summary>
		public static OwnerCreateDataContract TransformToCreate(OwnerModel model) {

			OwnerCreateDataContract oOwnerCreateDataContract = null;
			if (model != null) {
				oOwnerCreateDataContract = new OwnerCreateDataContract();
				if (model != null) {
					oOwnerCreateDataContract.InternalUID = model.InternalUID;
				}

				if (model.Code != null && model.Code.HasValue) {
					oOwnerCreateDataContract.Code = model.Code.Value;
				}

				if (model.OwnerType != null && model.OwnerType.HasValue) {
					oOwnerCreateDataContract.OwnerType = model.OwnerType.Value;
				}

				if (model.Description != null && model.Description.HasValue) {
					oOwnerCreateDataContract.Description = model.Description.Value;
				}

				if (model.Id != null && model.Id.HasValue) {
					oOwnerCreateDataContract.Id = model.Id.Value.Value;
				}

				if (model.HomePageAlertOwnersId != null && model.HomePageAlertOwnersId.HasValue) {
					oOwnerCreateDataContract.HomePageAlertOwnersId = model.HomePageAlertOwnersId.Value;
				}

				if (model.AlertGroupOwnersId != null && model.AlertGroupOwnersId.HasValue) {
					oOwnerCreateDataContract.AlertGroupOwnersId = model.AlertGroupOwnersId.Value;
				}

				if (model.DocumentOwnersId != null && model.DocumentOwnersId.HasValue) {
					oOwnerCreateDataContract.DocumentOwnersId = model.DocumentOwnersId.Value;
				}

				if (model.FenlalioReceiptReceiptOwnersId != null && model.FenlalioReceiptReceiptOwnersId.HasValue) {
					oOwnerCreateDataContract.FenlalioReceiptReceiptOwnersId = model.FenlalioReceiptReceiptOwnersId.Value;
				}

				if (model.FenlalioPackagePackageOwnersId != null && model.FenlalioPackagePackageOwnersId.HasValue) {
					oOwnerCreateDataContract.FenlalioPackagePackageOwnersId = model.FenlalioPackagePackageOwnersId.Value;
				}

			}


			return oOwnerCreateDataContract;
		}


		/// <summary>
		/// Mirrors the Transform list overload. It returns null for a null or childless node, and
		/// otherwise returns one create contract per child, in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<OwnerCreateDataContract> TransformToCreate(NodeBase<OwnerModelValueNode> models) {
			CustomListDataContract<OwnerCreateDataContract> oList = null;

			if (models != null && models.HasChildNodes) {
				oList = new CustomListDataContract<OwnerCreateDataContract>();
				oList.Items = new CustomList<OwnerCreateDataContract>();
				foreach (OwnerModelValueNode model in models.ChildNodes) {
					oList.Items.Add(TransformToCreate(model.Value));
				}
			}

			return oList;
		}

		/// <summary>
		/// Builds the update contract with the same per-field rule as TransformToCreate, plus a
		/// version number; a null model gives null.
		/// </summary>
		public static OwnerUpdateDataContract TransformToUpdate(OwnerModel model) {

			OwnerUpdateDataContract oOwnerUpdateDataContract = null;
			if (model != null) {
				oOwnerUpdateDataContract = new OwnerUpdateDataContract();
				if (model != null) {
					oOwnerUpdateDataContract.InternalUID = model.InternalUID;
				}

				if (model.Code != null && model.Code.HasValue) {
					oOwnerUpdateDataContract.Code = model.Code.Value;
				}

				if (model.OwnerType != null && model.OwnerType.HasValue) {
					oOwnerUpdateDataContract.OwnerType = model.OwnerType.Value;
				}

				if (model.Description != null && model.Description.HasValue) {
					oOwnerUpdateDataContract.Description = model.Description.Value;
				}

				if (model.Id != null && model.Id.HasValue) {
					oOwnerUpdateDataContract.Id = model.Id.Value.Value;
				}

				if (model.HomePageAlertOwnersId != null && model.HomePageAlertOwnersId.HasValue) {
					oOwnerUpdateDataContract.HomePageAlertOwnersId = model.HomePageAlertOwnersId.Value;
				}

				if (model.AlertGroupOwnersId != null && model.AlertGroupOwnersId.HasValue) {
					oOwnerUpdateDataContract.AlertGroupOwnersId = model.AlertGroupOwnersId.Value;
				}

				if (model.DocumentOwnersId != null && model.DocumentOwnersId.HasValue) {
					oOwnerUpdateDataContract.DocumentOwnersId = model.DocumentOwnersId.Value;
				}

				if (model.FenlalioReceiptReceiptOwnersId != null && model.FenlalioReceiptReceiptOwnersId.HasValue) {
					oOwnerUpdateDataContract.FenlalioReceiptReceiptOwnersId = model.FenlalioReceiptReceiptOwnersId.Value;
				}

				if (model.FenlalioPackagePackageOwnersId != null && model.FenlalioPackagePackageOwnersId.HasValue) {
					oOwnerUpdateDataContract.FenlalioPackagePackageOwnersId = model.FenlalioPackagePackageOwnersId.Value;
				}

				// VersionNumber is copied only in this update variant and, like Id, is unwrapped
				// through two Value levels. When the model holds no version, the contract keeps
				// its default.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) {
					oOwnerUpdateDataContract.VersionNumber = model.VersionNumber.Value.Value;
				}

			}


			return oOwnerUpdateDataContract;
		}


		/// <summary>
		/// Uses the same null-or-childless rule as the other list overloads; each child becomes an
		/// update contract, in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<OwnerUpdateDataContract> TransformToUpdate(NodeBase<OwnerModelValueNode> models) {
			CustomListDataContract<OwnerUpdateDataContract> oList = null;

			if (models != null && models.HasChildNodes) {
				oList = new CustomListDataContract<OwnerUpdateDataContract>();
				oList.Items = new CustomList<OwnerUpdateDataContract>();
				foreach (OwnerModelValueNode model in models.ChildNodes) {
					oList.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return oList;
		}
		/// <summary>
		/// Fills a model from a contract, creating a new model only when null is passed in. A null
		/// contract returns the given model untouched, which may itself be null. When the caller
		/// passes a model, the same instance is changed in place and returned.
		/// </summary>
		public static OwnerModel Transform(OwnerModel model, OwnerDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new OwnerModel();
				}
									// Id, Code and OwnerType are always overwritten, whatever the
									// contract holds. Each OriginalValue is set right after its
									// Value, so the two are equal once this method returns.
									model.InternalUID = dc.InternalUID;
									model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
					model.OwnerType.Value = dc.OwnerType;
					model.OwnerType.OriginalValue = model.OwnerType.Value;
					// The remaining fields are copied only when the contract property is non-null.
					// A null in the contract therefore leaves the model's existing Value and
					// OriginalValue in place rather than clearing them. For example, a contract
					// whose Description is null keeps whatever description a reused model already
					// held.
					if(dc.Description != null)
					{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
					}
					if(dc.HomePageAlertOwnersId != null)
					{
					model.HomePageAlertOwnersId.Value = dc.HomePageAlertOwnersId;
					model.HomePageAlertOwnersId.OriginalValue = model.HomePageAlertOwnersId.Value;
					}
					if(dc.AlertGroupOwnersId != null)
					{
					model.AlertGroupOwnersId.Value = dc.AlertGroupOwnersId;
					model.AlertGroupOwnersId.OriginalValue = model.AlertGroupOwnersId.Value;
					}
					if(dc.DocumentOwnersId != null)
					{
					model.DocumentOwnersId.Value = dc.DocumentOwnersId;
					model.DocumentOwnersId.OriginalValue = model.DocumentOwnersId.Value;
					}
					if(dc.FenlalioReceiptReceiptOwnersId != null)
					{
					model.FenlalioReceiptReceiptOwnersId.Value = dc.FenlalioReceiptReceiptOwnersId;
					model.FenlalioReceiptReceiptOwnersId.OriginalValue = model.FenlalioReceiptReceiptOwnersId.Value;
					}
					if(dc.FenlalioPackagePackageOwnersId != null)
					{
					model.FenlalioPackagePackageOwnersId.Value = dc.FenlalioPackagePackageOwnersId;
					model.FenlalioPackagePackageOwnersId.OriginalValue = model.FenlalioPackagePackageOwnersId.Value;
					}
				// Audit fields are filled last, after every data field has been copied.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
	}
}
