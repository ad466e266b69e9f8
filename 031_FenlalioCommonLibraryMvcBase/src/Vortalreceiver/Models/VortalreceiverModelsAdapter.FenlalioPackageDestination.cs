/*
 * Converts package-destination models to and from service data contracts. Outgoing,
 * TransformToCreate and TransformToUpdate copy each model field that holds a value into a create
 * or update contract, and their list overloads convert a node's child nodes in order. Incoming,
 * Transform(model, dc) fills a model from a contract, making each field's OriginalValue equal its
 * Value, then fills audit data. The list overload of Transform merges a batch of contracts into a
 * node tree by InternalUID, updating matching children and appending the rest.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	#region Using Section

	using System.Linq;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
	
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Common;
	#endregion
	public static partial class VortalreceiverModelsAdapter
	{
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must check for null.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageDestinationDataContract> Transform(NodeBase<FenlalioPackageDestinationModelValueNode> models)
		{
			CustomListDataContract<FenlalioPackageDestinationDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<FenlalioPackageDestinationDataContract>();
				result.Items = new CustomList<FenlalioPackageDestinationDataContract>();
				foreach (var item in models.ChildNodes)
				{
					// Each child's value is converted to a data contract and added in the same
					// order as the children.
					result.Items.Add(Transform(item.Value));
				}
			}

			return result;
		}

		/// <summary>
		/// Returns null for a null model. Only fields whose HasValue is true are copied, so unset
		/// fields keep the contract's defaults.
		/// </summary>
		public static FenlalioPackageDestinationCreateDataContract TransformToCreate(FenlalioPackageDestinationModel model)
		{
			FenlalioPackageDestinationCreateDataContract result = null;
			if (model != null)
			{
				result = new FenlalioPackageDestinationCreateDataContract();
				if (model != null)
				{
					// InternalUID is copied whether or not it is set, so the contract can be
					// matched back to its model.
					result.InternalUID = model.InternalUID;
				}

				if (model.PartyName != null && model.PartyName.HasValue)
				{
					result.PartyName = model.PartyName.Value;
				}
				if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
				{
					result.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
				}
				if (model.ProcedureProfileId != null && model.ProcedureProfileId.HasValue)
				{
					result.ProcedureProfileId = model.ProcedureProfileId.Value;
				}
				if (model.ProcedureDocumentId != null && model.ProcedureDocumentId.HasValue)
				{
					result.ProcedureDocumentId = model.ProcedureDocumentId.Value;
				}
				if (model.ProcedureMarket != null && model.ProcedureMarket.HasValue)
				{
					result.ProcedureMarket = model.ProcedureMarket.Value;
				}
				if (model.ProcedurePortal != null && model.ProcedurePortal.HasValue)
				{
					result.ProcedurePortal = model.ProcedurePortal.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id holds a wrapped value, so .Value.Value is needed to reach the inner value
					// stored in the contract.
					result.Id = model.Id.Value.Value;
				}
				if (model.FenlalioPackageDeliverToId != null && model.FenlalioPackageDeliverToId.HasValue)
				{
					result.FenlalioPackageDeliverToId = model.FenlalioPackageDeliverToId.Value.Value;
				}

			}

			return result;
		}

		/// <summary>
		/// Returns null when there are no child nodes, the same way the data-contract list overload
		/// does.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageDestinationCreateDataContract> TransformToCreate(NodeBase<FenlalioPackageDestinationModelValueNode> models)
		{
			CustomListDataContract<FenlalioPackageDestinationCreateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<FenlalioPackageDestinationCreateDataContract>();
				result.Items = new CustomList<FenlalioPackageDestinationCreateDataContract>();
				foreach (var item in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(item.Value));
				}
			}

			return result;
		}

		/// <summary>
		/// Maps the same fields as TransformToCreate and also copies VersionNumber.
		/// </summary>
		public static FenlalioPackageDestinationUpdateDataContract TransformToUpdate(FenlalioPackageDestinationModel model)
		{
			FenlalioPackageDestinationUpdateDataContract result = null;
			if (model != null)
			{
				result = new FenlalioPackageDestinationUpdateDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}

				if (model.PartyName != null && model.PartyName.HasValue)
				{
					result.PartyName = model.PartyName.Value;
				}
				if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
				{
					result.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
				}
				if (model.ProcedureProfileId != null && model.ProcedureProfileId.HasValue)
				{
					result.ProcedureProfileId = model.ProcedureProfileId.Value;
				}
				if (model.ProcedureDocumentId != null && model.ProcedureDocumentId.HasValue)
				{
					result.ProcedureDocumentId = model.ProcedureDocumentId.Value;
				}
				if (model.ProcedureMarket != null && model.ProcedureMarket.HasValue)
				{
					result.ProcedureMarket = model.ProcedureMarket.Value;
				}
				if (model.ProcedurePortal != null && model.ProcedurePortal.HasValue)
				{
					result.ProcedurePortal = model.ProcedurePortal.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				if (model.FenlalioPackageDeliverToId != null && model.FenlalioPackageDeliverToId.HasValue)
				{
					result.FenlalioPackageDeliverToId = model.FenlalioPackageDeliverToId.Value.Value;
				}

				// VersionNumber is mapped only here, because the create contract has no such
				// field.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					result.VersionNumber = model.VersionNumber.Value.Value;
				}

			}

			return result;
		}

		/// <summary>
		/// Returns null for a null or childless node. Otherwise it converts each child's model in
		/// order.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageDestinationUpdateDataContract> TransformToUpdate(NodeBase<FenlalioPackageDestinationModelValueNode> models)
		{
			CustomListDataContract<FenlalioPackageDestinationUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<FenlalioPackageDestinationUpdateDataContract>();
				result.Items = new CustomList<FenlalioPackageDestinationUpdateDataContract>();
				foreach (var item in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(item.Value));
				}
			}

			return result;
		}

		/// <summary>
		/// When dc is null, the model is returned unchanged, and it may be null. A null model is
		/// replaced by a new instance before filling.
		/// </summary>
		public static FenlalioPackageDestinationModel Transform(FenlalioPackageDestinationModel model, FenlalioPackageDestinationDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioPackageDestinationModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just loaded means each field's value and
				// original value match once loading is done.
				model.Id.OriginalValue = model.Id.Value;
				model.PartyName.Value = dc.PartyName;
				model.PartyName.OriginalValue = model.PartyName.Value;
				model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
				model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
				model.ProcedureProfileId.Value = dc.ProcedureProfileId;
				model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
				model.ProcedureDocumentId.Value = dc.ProcedureDocumentId;
				model.ProcedureDocumentId.OriginalValue = model.ProcedureDocumentId.Value;
				// ProcedureMarket and ProcedurePortal are overwritten only when the contract holds
				// a value, so a null in the contract keeps the model's existing value.
				if (dc.ProcedureMarket != null)
				{
					model.ProcedureMarket.Value = dc.ProcedureMarket;
					model.ProcedureMarket.OriginalValue = model.ProcedureMarket.Value;
				}

				if (dc.ProcedurePortal != null)
				{
					model.ProcedurePortal.Value = dc.ProcedurePortal;
					model.ProcedurePortal.OriginalValue = model.ProcedurePortal.Value;
				}

				model.FenlalioPackageDeliverToId.Value = dc.FenlalioPackageDeliverToId;
				model.FenlalioPackageDeliverToId.OriginalValue = model.FenlalioPackageDeliverToId.Value;

				// Audit data is filled last, after the model exists and its fields are set.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}


			return model;
		}

		/// <summary>
		/// When dcs is null or empty, the list is returned untouched and may be null, and
		/// HasMoreChildNodes is not updated.
		/// </summary>
		public static NodeBase<FenlalioPackageDestinationModelValueNode> Transform(NodeBase<FenlalioPackageDestinationModelValueNode> list, CustomListDataContract<FenlalioPackageDestinationDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FenlalioPackageDestinationModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share an InternalUID.
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				FenlalioPackageDestinationModel model;
				foreach (FenlalioPackageDestinationDataContract dc in dcs.Items)
				{
					// Example: children A and B with contracts A and C. A is updated in place, C
					// is appended as a new child, and B stays as it is.
					if (!models.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new FenlalioPackageDestinationModelValueNode(model));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this model instead of adding a second node.
						models.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is changed in place, so the node already in the tree
						// shows the new values and the return value is not needed.
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

	}
}
