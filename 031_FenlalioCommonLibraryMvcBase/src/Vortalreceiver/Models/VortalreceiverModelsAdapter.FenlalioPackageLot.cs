/*
 * Converts package lot data between the MVC model, its tree of value nodes, and the create, update
 * and read data contracts of the Vortalreceiver service, plus one publish-list model going to its
 * contract. The model-to-contract methods copy only the fields the model actually holds a value
 * for. The contract-to-model methods write each field and then set its OriginalValue to the same
 * value. The list overloads call the single-item overloads for each element. When filling a tree,
 * contracts are matched to existing nodes by InternalUID.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	public static partial class VortalreceiverModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. A field whose wrapper is null or has no value is skipped
		/// and keeps the contract's default. VersionNumber is not copied here; only the update
		/// conversion carries it.
		/// </summary>
		public static FenlalioPackageLotCreateDataContract TransformToCreate(FenlalioPackageLotModel model)
		{
			FenlalioPackageLotCreateDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new FenlalioPackageLotCreateDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				if (model.Identifier != null && model.Identifier.HasValue)
				{
					dataContract.Identifier = model.Identifier.Value;
				}
				if (model.LotReplied != null && model.LotReplied.HasValue)
				{
					dataContract.LotReplied = model.LotReplied.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				if (model.PackageId != null && model.PackageId.HasValue)
				{
					dataContract.PackageId = model.PackageId.Value;
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Each child's
		/// Value is converted in child order, so a child holding a null model adds a null item to
		/// the list.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageLotCreateDataContract> TransformToCreate(NodeBase<FenlalioPackageLotModelValueNode> models)
		{
			CustomListDataContract<FenlalioPackageLotCreateDataContract> dataContracts = null;

			if (models != null && models.HasChildNodes)
			{
                dataContracts = new CustomListDataContract<FenlalioPackageLotCreateDataContract>();
                dataContracts.Items = new CustomList<FenlalioPackageLotCreateDataContract>();

				foreach (FenlalioPackageLotModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToCreate(valueNode.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Same copying rules as the create conversion, plus VersionNumber. It is copied only when
		/// its wrapper exists and has a value.
		/// </summary>
		public static FenlalioPackageLotUpdateDataContract TransformToUpdate(FenlalioPackageLotModel model)
		{
			FenlalioPackageLotUpdateDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new FenlalioPackageLotUpdateDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				if (model.Identifier != null && model.Identifier.HasValue)
				{
					dataContract.Identifier = model.Identifier.Value;
				}
				if (model.LotReplied != null && model.LotReplied.HasValue)
				{
					dataContract.LotReplied = model.LotReplied.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				if (model.PackageId != null && model.PackageId.HasValue)
				{
					dataContract.PackageId = model.PackageId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dataContract.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Returns null for a null or childless node, like the create list conversion. Otherwise
		/// there is one update contract per child, in child order.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageLotUpdateDataContract> TransformToUpdate(NodeBase<FenlalioPackageLotModelValueNode> models)
		{
			CustomListDataContract<FenlalioPackageLotUpdateDataContract> dataContracts = null;

			if (models != null && models.HasChildNodes)
			{
                dataContracts = new CustomListDataContract<FenlalioPackageLotUpdateDataContract>();
                dataContracts.Items = new CustomList<FenlalioPackageLotUpdateDataContract>();

				foreach (FenlalioPackageLotModelValueNode valueNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToUpdate(valueNode.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Fills a model from a read contract, creating one if none is passed. A null contract
		/// returns the model argument untouched, which may itself be null.
		/// </summary>
		public static FenlalioPackageLotModel Transform(FenlalioPackageLotModel model, FenlalioPackageLotDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioPackageLotModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
                // After each copy the original value is set to the new value, so both match once
                // loading is done.
                model.Id.OriginalValue = model.Id.Value;

				model.Identifier.Value = dc.Identifier;
                model.Identifier.OriginalValue = model.Identifier.Value;

				model.LotReplied.Value = dc.LotReplied;
                model.LotReplied.OriginalValue = model.LotReplied.Value;

                // A contract with no PackageId leaves the model's existing PackageId and its
                // original value as they were.
                if (dc.PackageId.HasValue)
                {
		            model.PackageId.Value = dc.PackageId;
                    model.PackageId.OriginalValue = model.PackageId.Value;
                }

				// Audit fields are filled only in this read-contract overload; the create and
				// update overloads do not call it.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Merges contracts into the tree and returns it, creating the tree only when there is at
		/// least one contract. A null or empty contract list returns the tree argument as is,
		/// possibly null.
		/// </summary>
		public static NodeBase<FenlalioPackageLotModelValueNode> Transform(NodeBase<FenlalioPackageLotModelValueNode> list, CustomListDataContract<FenlalioPackageLotDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FenlalioPackageLotModelValueNode>();
				}
				// The flag from this contract page replaces the tree's flag, even when the tree
				// already held earlier entries.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the nodes already in the tree by InternalUID. Two existing nodes with
				// the same InternalUID make ToDictionary throw an ArgumentException.
				Dictionary<System.Guid, FenlalioPackageLotModel> ht = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (FenlalioPackageLotDataContract dc in dcs.Items)
				{
					// A new InternalUID adds a node and registers it at once. If the same
					// InternalUID appears again later in this batch, that contract updates the
					// node just added instead of adding a second one.
					if (!ht.ContainsKey(dc.InternalUID))
					{
						FenlalioPackageLotModel model = Transform(null, dc);
						list.AddChildNode(new FenlalioPackageLotModelValueNode(model));
						ht.Add(dc.InternalUID, model);
					}
					else
					{
						// Known InternalUIDs update the existing model in place, so the node keeps
						// its position in the tree.
						Transform(ht[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

 		/// <summary>
 		/// Same field copying as the read overload, but without audit data, since the create
 		/// contract carries no audit fill here.
 		/// </summary>
 		public static FenlalioPackageLotModel Transform(FenlalioPackageLotModel model, FenlalioPackageLotCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioPackageLotModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

				model.Identifier.Value = dc.Identifier;
                model.Identifier.OriginalValue = model.Identifier.Value;

				model.LotReplied.Value = dc.LotReplied;
                model.LotReplied.OriginalValue = model.LotReplied.Value;

                if (dc.PackageId.HasValue)
                {
		            model.PackageId.Value = dc.PackageId;
                    model.PackageId.OriginalValue = model.PackageId.Value;
                }
			}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID flow as the read-contract tree overload, applied to create
		/// contracts.
		/// </summary>
		public static NodeBase<FenlalioPackageLotModelValueNode> Transform(NodeBase<FenlalioPackageLotModelValueNode> list, CustomListDataContract<FenlalioPackageLotCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FenlalioPackageLotModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<System.Guid, FenlalioPackageLotModel> ht = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (FenlalioPackageLotCreateDataContract dc in dcs.Items)
				{
					if (!ht.ContainsKey(dc.InternalUID))
					{
						FenlalioPackageLotModel model = Transform(null, dc);
						list.AddChildNode(new FenlalioPackageLotModelValueNode(model));
						ht.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(ht[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Like the create overload, plus VersionNumber. Unlike PackageId, VersionNumber is written
		/// whether or not the contract has a value for it.
		/// </summary>
		public static FenlalioPackageLotModel Transform(FenlalioPackageLotModel model, FenlalioPackageLotUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioPackageLotModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

				model.Identifier.Value = dc.Identifier;
                model.Identifier.OriginalValue = model.Identifier.Value;

				model.LotReplied.Value = dc.LotReplied;
                model.LotReplied.OriginalValue = model.LotReplied.Value;

                if (dc.PackageId.HasValue)
                {
		            model.PackageId.Value = dc.PackageId;
                    model.PackageId.OriginalValue = model.PackageId.Value;
                }

				model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

			}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID flow, applied to update contracts. Each match goes through the
		/// update overload, so VersionNumber is refreshed as well.
		/// </summary>
		public static NodeBase<FenlalioPackageLotModelValueNode> Transform(NodeBase<FenlalioPackageLotModelValueNode> list, CustomListDataContract<FenlalioPackageLotUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FenlalioPackageLotModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<System.Guid, FenlalioPackageLotModel> ht = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (FenlalioPackageLotUpdateDataContract dc in dcs.Items)
				{
					if (!ht.ContainsKey(dc.InternalUID))
					{
						FenlalioPackageLotModel model = Transform(null, dc);
						list.AddChildNode(new FenlalioPackageLotModelValueNode(model));
						ht.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(ht[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Goes the other way from the Transform overloads above it, model to contract, and returns
		/// null for a null model. The item list is converted only when the model has one; otherwise
		/// the contract keeps its default.
		/// </summary>
		public static PublishListDataDataContract Transform(PublishListDataModel model)
		{
			PublishListDataDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new PublishListDataDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				if (model.PublishListDataItems != null)
				{
					dataContract.PublishListDataItems = TransformToCUDList(model.PublishListDataItems);
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				// Audit data is copied after the other fields, once the contract has been filled.
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}

	}
}
