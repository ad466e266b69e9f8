using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// VortalreceiverModelsAdapter class which converts data from DataContracts to ViewModels and retrieves data from ViewModels to Datacontracts
	/// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
				#region FenlalioPackageSearchQueryParameters

        /// <summary>
		/// Converts a NodeBase of FenlalioPackageSearchQueryParametersModelValueNode to CustomListDataContract of FenlalioPackageSearchQueryParametersDataContract
		/// </summary>
		/// <param name="models">NodeBase of FenlalioPackageSearchQueryParametersModelValueNode to transform to CustomListDataContract of FenlalioPackageSearchQueryParametersDataContract</param>
		/// <returns>CustomListDataContract of FenlalioPackageSearchQueryParametersDataContract with data if success, null otherwise</returns>
		public static CustomListDataContract<FenlalioPackageSearchQueryParametersDataContract> Transform(NodeBase<FenlalioPackageSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<FenlalioPackageSearchQueryParametersDataContract> data = null;

            // A null tree or a tree without children gives null, not an empty list. Callers must
            // handle null.
            if (models != null && models.HasChildNodes)
			{
				data = new CustomListDataContract<FenlalioPackageSearchQueryParametersDataContract>();
				data.Items = new CustomList<FenlalioPackageSearchQueryParametersDataContract>();

				foreach (FenlalioPackageSearchQueryParametersModelValueNode node in models.ChildNodes)
				{
					// Each child goes through the single-item overload that takes the contract
					// type. A null child Value therefore adds whatever that overload returns for
					// null.
					data.Items.Add(Transform(node.Value));
				}
			}

			return data;
		}

		/// <summary>
		/// Transforms data from data context to view-model for the FenlalioPackageSearchQueryParameters model
		/// </summary>
		/// <param name="model">FenlalioPackageSearchQueryParametersModel to transform the data to</param>
		/// <param name="dc">FenlalioPackageSearchQueryParametersDataContract with the source data</param>
        public static FenlalioPackageSearchQueryParametersModel Transform(FenlalioPackageSearchQueryParametersModel model, FenlalioPackageSearchQueryParametersDataContract dc)
		{
			// A null contract returns the given model untouched, which may itself be null. A new
			// model is created only when there is data to put in it.
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioPackageSearchQueryParametersModel();
				}

				// The InternalUID is what the list overload uses to match incoming contracts to
				// existing nodes, so it is copied on every call.
				model.InternalUID = dc.InternalUID;

				// OriginalValue is set to the freshly loaded value, so the field reads as
				// unchanged until the user edits it. Keep each pair in this order, so
				// OriginalValue picks up the new Value.
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				model.OwnerCode.Value = dc.OwnerCode;
				model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				model.PackagePurpose.Value = dc.PackagePurpose;
				model.PackagePurpose.OriginalValue = model.PackagePurpose.Value;

				// Nullable fields are copied only when the contract carries a value. A null in the
				// contract leaves the model's current Value and OriginalValue as they were instead
				// of clearing them.
				if (dc.StartIdx.HasValue)
				{
				model.StartIdx.Value = dc.StartIdx;
				model.StartIdx.OriginalValue = model.StartIdx.Value;
				}

				if (dc.EndIdx.HasValue)
				{
				model.EndIdx.Value = dc.EndIdx;
				model.EndIdx.OriginalValue = model.EndIdx.Value;
				}

				if (dc.OrderParam.HasValue)
				{
				model.OrderParam.Value = dc.OrderParam;
				model.OrderParam.OriginalValue = model.OrderParam.Value;
				}

				if (dc.GetAuditFields.HasValue)
				{
				model.GetAuditFields.Value = dc.GetAuditFields;
				model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}

			}

			return model;
		}

        /// <summary>
		/// Converts the FenlalioPackageSearchQueryParametersDataContract list retrieved from server to a NodeBase of FenlalioPackageSearchQueryParametersModelValueNode
		/// </summary>
		/// <param name="list">NodeBase to attach the data to; existing instance takes precedence to be extended, if present</param>
		/// <param name="dcs">FenlalioPackageSearchQueryParametersDataContract list with data to transform</param>
		/// <returns>NodeBase of FenlalioPackageSearchQueryParametersModelValueNode with data if success, NodeBase of FenlalioPackageSearchQueryParametersModelValueNode unchanged otherwise</returns>
		public static NodeBase<FenlalioPackageSearchQueryParametersModelValueNode> Transform(NodeBase<FenlalioPackageSearchQueryParametersModelValueNode> list, 
			CustomListDataContract<FenlalioPackageSearchQueryParametersDataContract> dcs)
		{
			// if source is valid
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FenlalioPackageSearchQueryParametersModelValueNode>();
				}

				// set is more flag
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Each existing child is keyed by its InternalUID, so a contract that is already
				// in the tree updates that model in place instead of adding a duplicate node.
				// ToDictionary throws if two existing children share an InternalUID.
				Dictionary<Guid, FenlalioPackageSearchQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				FenlalioPackageSearchQueryParametersModel model;

				foreach (FenlalioPackageSearchQueryParametersDataContract dc in dcs.Items)
				{
					// populate list
					if (!dict.ContainsKey(dc.InternalUID))
					{
						model = VortalreceiverModelsAdapter.Transform(null, dc);
						list.AddChildNode(new FenlalioPackageSearchQueryParametersModelValueNode(model));

						// The new model is registered right away, so a later contract with the
						// same InternalUID in this same batch updates this node instead of adding
						// a second one.
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						// This updates the existing model in place. Values and OriginalValues are
						// overwritten with the server data, so any unsaved edits to that node are
						// replaced.
						VortalreceiverModelsAdapter.Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


				#endregion


				#region FenlalioReceiptRecipient

		/// <summary>
		/// Transforms an view-model to a data contract
		/// </summary>
		/// <param name="model">FenlalioReceiptRecipientModel with data to transform</param>
		/// <returns>FenlalioReceiptRecipientDataContract filled with data if success, null otherwise</returns>
		public static FenlalioReceiptRecipientDataContract Transform(FenlalioReceiptRecipientModel model)
		{
			// A null model gives a null contract. The list overloads add that null as an item
			// rather than skipping it.
			FenlalioReceiptRecipientDataContract dc = null;

			if (model != null)
			{
				dc = new FenlalioReceiptRecipientDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				// A field is copied only when its wrapper exists and reports a value. Otherwise
				// the contract member keeps its default, so an unset field cannot be told apart
				// from one cleared to the default.
				if (model.CompanyName != null && model.CompanyName.HasValue)
				{
					dc.CompanyName = model.CompanyName.Value;
				}

				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}

				if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
				{
					dc.CompanyVAT = model.CompanyVAT.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					// Id wraps a nullable. HasValue on the wrapper is relied on to mean that the
					// inner nullable is non-null too, otherwise .Value throws.
					dc.Id = model.Id.Value.Value;
				}

				if (model.FenlalioReceiptReceiptRecipientsId != null && model.FenlalioReceiptReceiptRecipientsId.HasValue)
				{
					dc.FenlalioReceiptReceiptRecipientsId = model.FenlalioReceiptReceiptRecipientsId.Value;
				}

				// Audit fields are copied only for the full contract. The create and update
				// contracts below do not get them.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}


		/// <summary>
		/// Converts a NodeBase of FenlalioReceiptRecipientModelValueNode to CustomListDataContract of FenlalioReceiptRecipientDataContract
		/// </summary>
		/// <param name="models">NodeBase of FenlalioReceiptRecipientModelValueNode to transform to CustomListDataContract of FenlalioReceiptRecipientDataContract</param>
		/// <returns>CustomListDataContract of FenlalioReceiptRecipientDataContract with data if success, null otherwise</returns>
		public static CustomListDataContract<FenlalioReceiptRecipientDataContract> Transform(NodeBase<FenlalioReceiptRecipientModelValueNode> models)
		{
			CustomListDataContract<FenlalioReceiptRecipientDataContract> dcs = null;

			// A null or childless tree gives null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FenlalioReceiptRecipientDataContract>();
				dcs.Items = new CustomList<FenlalioReceiptRecipientDataContract>();

				foreach (FenlalioReceiptRecipientModelValueNode node in models.ChildNodes)
				{
					// The result keeps the tree's child order, one contract per child node.
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Converts a FenlalioReceiptRecipientModel to a FenlalioReceiptRecipientCreateDataContract
		/// </summary>
		/// <param name="model">FenlalioReceiptRecipientModel with data to transform</param>
		/// <returns>FenlalioReceiptRecipientCreateDataContract populated with data if success, null otherwise</returns>
		public static FenlalioReceiptRecipientCreateDataContract TransformToCreate(FenlalioReceiptRecipientModel model)
		{
			FenlalioReceiptRecipientCreateDataContract dc = null;

			if (model != null)
			{
				dc = new FenlalioReceiptRecipientCreateDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.CompanyName != null && model.CompanyName.HasValue)
				{
					dc.CompanyName = model.CompanyName.Value;
				}

				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}

				if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
				{
					dc.CompanyVAT = model.CompanyVAT.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.FenlalioReceiptReceiptRecipientsId != null && model.FenlalioReceiptReceiptRecipientsId.HasValue)
				{
					dc.FenlalioReceiptReceiptRecipientsId = model.FenlalioReceiptReceiptRecipientsId.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Converts a NodeBase of FenlalioReceiptRecipientModelValueNode to a CustomListDataContract of FenlalioReceiptRecipientCreateDataContract
		/// </summary>
		/// <param name="models">NodeBase of FenlalioReceiptRecipientModelValueNode to transform</param>
		/// <returns>CustomListDataContract of FenlalioReceiptRecipientCreateDataContract populated with data if success, null otherwise</returns>
		public static CustomListDataContract<FenlalioReceiptRecipientCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiptRecipientModelValueNode> models)
		{
			CustomListDataContract<FenlalioReceiptRecipientCreateDataContract> dcs = null;

			// A null or childless tree gives null. Otherwise each child maps one to one, in order.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FenlalioReceiptRecipientCreateDataContract>();
				dcs.Items = new CustomList<FenlalioReceiptRecipientCreateDataContract>();

				foreach (FenlalioReceiptRecipientModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Converts a FenlalioReceiptRecipientModel to a FenlalioReceiptRecipientUpdateDataContract
		/// </summary>
		/// <param name="model">FenlalioReceiptRecipientModel with data to transform</param>
		/// <returns>FenlalioReceiptRecipientUpdateDataContract populated with data if success, null otherwise</returns>
		public static FenlalioReceiptRecipientUpdateDataContract TransformToUpdate(FenlalioReceiptRecipientModel model)
		{
			FenlalioReceiptRecipientUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new FenlalioReceiptRecipientUpdateDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.CompanyName != null && model.CompanyName.HasValue)
				{
					dc.CompanyName = model.CompanyName.Value;
				}

				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}

				if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
				{
					dc.CompanyVAT = model.CompanyVAT.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.FenlalioReceiptReceiptRecipientsId != null && model.FenlalioReceiptReceiptRecipientsId.HasValue)
				{
					dc.FenlalioReceiptReceiptRecipientsId = model.FenlalioReceiptReceiptRecipientsId.Value;
				}

				// VersionNumber is copied only into the update contract. When the model has no
				// version, the contract member keeps its default.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Converts a NodeBase of FenlalioReceiptRecipientModelValueNode to a CustomListDataContract of FenlalioReceiptRecipientUpdateDataContract
		/// </summary>
		/// <param name="models">NodeBase of FenlalioReceiptRecipientModelValueNode to transform</param>
		/// <returns>CustomListDataContract of FenlalioReceiptRecipientUpdateDataContract populated with data if success, null otherwise</returns>
		public static CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiptRecipientModelValueNode> models)
		{
			CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> dcs = null;

			// A null or childless tree gives null. Otherwise each child maps one to one, in order.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract>();
				dcs.Items = new CustomList<FenlalioReceiptRecipientUpdateDataContract>();

				foreach (FenlalioReceiptRecipientModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return dcs;
		}



				#endregion

    }
}
