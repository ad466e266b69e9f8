/*
 * Converts query result row items between MVC models and service data contracts in both
 * directions. Single models become create contracts, and a node tree of models becomes a list of
 * create contracts. Incoming read, update and create contract lists are merged into a node tree by
 * InternalUID: models that match are updated in place and the rest are appended as new child
 * nodes. TransformToCUDList splits a collection node into new, existing and deleted entries for
 * one create/update/delete contract, and the last Transform passes such a contract and the
 * per-contract Transform overloads to ModelsAdapterHelper.TransformLists.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	/// <summary>
	/// The QuerybuilderModelsAdapter :Models and data contracts adapter class.
	/// </summary>
	public static partial class QuerybuilderModelsAdapter
	{
		/// <summary>
		/// To the create.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns>Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemCreateDataContract.</returns>
		public static QueryResultRowItemCreateDataContract TransformToCreate(QueryResultRowItemModel model)
		{
			// Stays null when model is null, so callers get null rather than an empty contract.
			QueryResultRowItemCreateDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new QueryResultRowItemCreateDataContract();

				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}

				// Value is copied only when the model's wrapper exists and holds a value;
				// otherwise the contract keeps its default.
				if (model.Value != null && model.Value.HasValue)
				{
					dataContract.Value = model.Value.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					// Id.Value is itself a wrapped value here, so a second .Value reads the number
					// inside it.
					dataContract.Id = model.Id.Value.Value;
				}
			}

			return dataContract;
		}

		/// <summary>
		/// To the create.
		/// </summary>
		/// <param name="models">The mdoels.</param>
		/// <returns>Fenlalio.CommonLibrary.SOA.CustomListDataContract&lt;Fenlalio.CommonLibrary.Services.Contracts.QueryResultRowItemCreateDataContract&gt;.</returns>
		public static CustomListDataContract<QueryResultRowItemCreateDataContract> TransformToCreate(
			NodeBase<QueryResultRowItemModelValueNode> models)
		{
			// Returns null, not an empty list, when the tree is null or has no child nodes.
			CustomListDataContract<QueryResultRowItemCreateDataContract> dataContracts = null;

			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<QueryResultRowItemCreateDataContract>();
				dataContracts.Items = new CustomList<QueryResultRowItemCreateDataContract>();

				foreach (QueryResultRowItemModelValueNode model in models.ChildNodes)
				{
					// Each child goes through the single-model overload, so a child whose Value is
					// null adds a null entry to the list.
					dataContracts.Items.Add(TransformToCreate(model.Value));
				}
			}

			return dataContracts;
		}

		/// <summary>
		/// Transforms the specified model.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="dc">The dc.</param>
		/// <returns>Fenlalio.MvcLib.Querybuilder.Models.QueryResultRowItemModel.</returns>
		public static QueryResultRowItemModel Transform(QueryResultRowItemModel model, QueryResultRowItemDataContract dc)
		{
			// With a null contract the model is returned exactly as passed, even when it is null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new QueryResultRowItemModel();
				}

				model.InternalUID = dc.InternalUID;

				// Setting OriginalValue to the value just loaded makes the two equal, so the field
				// starts out matching what the service sent.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				// A null contract value leaves any value already on the model in place instead of
				// clearing it.
				if (dc.Value != null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}

				// Of the three single-contract overloads, only this read overload fills audit
				// fields from the contract.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dcs">The DCS.</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase&lt;QueryResultRowItemModelValueNode&gt;.</returns>
		public static NodeBase<QueryResultRowItemModelValueNode> Transform(NodeBase<QueryResultRowItemModelValueNode> list,
			CustomListDataContract<QueryResultRowItemDataContract> dcs)
		{
			// A null or empty contract list returns list unchanged, possibly null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<QueryResultRowItemModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes existing nodes by InternalUID so contracts update matching models in
				// place. ToDictionary throws if two existing nodes share an InternalUID. Example:
				// the list holds A and B, and contracts A and C arrive; A is refreshed, C is
				// appended, and the list ends as A, B, C.
				var mergeKeysList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (QueryResultRowItemDataContract dc in dcs.Items)
				{
					if (!mergeKeysList.ContainsKey(dc.InternalUID))
					{
						QueryResultRowItemModel model = Transform(null, dc);
						list.AddChildNode(new QueryResultRowItemModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates that model instead of appending a
						// second node.
						mergeKeysList.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed because the model in the dictionary is
						// changed in place.
						Transform(mergeKeysList[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Transforms the specified model.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="dc">The dc.</param>
		/// <returns>Fenlalio.MvcLib.Querybuilder.Models.QueryResultRowItemModel.</returns>
		public static QueryResultRowItemModel Transform(QueryResultRowItemModel model, QueryResultRowItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new QueryResultRowItemModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				if (dc.Value != null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}

				// Unlike the read and create overloads, this one also loads VersionNumber and sets
				// its original value the same way.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dcs">The DCS.</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase&lt;QueryResultRowItemModelValueNode&gt;.</returns>
		public static NodeBase<QueryResultRowItemModelValueNode> Transform(NodeBase<QueryResultRowItemModelValueNode> list,
			CustomListDataContract<QueryResultRowItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<QueryResultRowItemModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Same merge by InternalUID as the read-contract list overload: matches are
				// updated in place, others appended.
				var mergeKeysList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (QueryResultRowItemUpdateDataContract dc in dcs.Items)
				{
					if (!mergeKeysList.ContainsKey(dc.InternalUID))
					{
						QueryResultRowItemModel model = Transform(null, dc);
						list.AddChildNode(new QueryResultRowItemModelValueNode(model));
						mergeKeysList.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(mergeKeysList[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Transforms the specified model.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="dc">The dc.</param>
		/// <returns>Fenlalio.MvcLib.Querybuilder.Models.QueryResultRowItemModel.</returns>
		public static QueryResultRowItemModel Transform(QueryResultRowItemModel model, QueryResultRowItemCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new QueryResultRowItemModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				if (dc.Value != null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dcs">The DCS.</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase&lt;QueryResultRowItemModelValueNode&gt;.</returns>
		public static NodeBase<QueryResultRowItemModelValueNode> Transform(NodeBase<QueryResultRowItemModelValueNode> list,
			CustomListDataContract<QueryResultRowItemCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<QueryResultRowItemModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Same merge by InternalUID as the other list overloads, using the create-contract
				// mapping.
				var mergeKeysList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (QueryResultRowItemCreateDataContract dc in dcs.Items)
				{
					if (!mergeKeysList.ContainsKey(dc.InternalUID))
					{
						QueryResultRowItemModel model = Transform(null, dc);
						list.AddChildNode(new QueryResultRowItemModelValueNode(model));
						mergeKeysList.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(mergeKeysList[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// To the CUD list.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns>Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemCUDListDataContract.</returns>
		public static QueryResultRowItemCUDListDataContract TransformToCUDList(QueryResultRowItemModelValueNodeCollectionValueNode model)
		{
			// Stays null unless at least one new, existing or removed entry is found, so an empty
			// collection yields null.
			QueryResultRowItemCUDListDataContract dataContract = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (QueryResultRowItemModelValueNode rowItem in model.Value)
					{
						// A row with no Id, or an Id of zero or less, counts as new. For example,
						// Id 7 goes to ExistingEntities, while Id 0 or a missing Id goes to
						// NewEntities.
						if ((!rowItem.Value.Id.HasValue || rowItem.Value.Id.Value <= 0))
						{
							if (dataContract == null)
							{
								dataContract = new QueryResultRowItemCUDListDataContract();
							}

							// Each section is created on first use, so the contract carries only
							// sections that have entries.
							if (dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new CustomListDataContract<QueryResultRowItemCreateDataContract>();
								dataContract.NewEntities.Items = new CustomList<QueryResultRowItemCreateDataContract>();
							}

							dataContract.NewEntities.Add(TransformToCreate(rowItem.Value));
						}
						else
						{
							if (dataContract == null)
							{
								dataContract = new QueryResultRowItemCUDListDataContract();
							}

							if (dataContract.ExistingEntities == null)
							{
								dataContract.ExistingEntities = new CustomListDataContract<QueryResultRowItemUpdateDataContract>();
								dataContract.ExistingEntities.Items = new CustomList<QueryResultRowItemUpdateDataContract>();
							}

							// Rows with a positive Id are mapped by TransformToUpdate.
							dataContract.ExistingEntities.Add(TransformToUpdate(rowItem.Value));
						}
					}
				}

				// Removed ids are read even when the collection node holds no value.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dataContract == null)
					{
						dataContract = new QueryResultRowItemCUDListDataContract();
					}

					if (dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new CustomListDataContract<Int64>();
						dataContract.DeletedEntities.Items = new CustomList<Int64>();
					}

					foreach (Int64 id in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(id);
					}
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dc">The dc.</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase&lt;QueryResultRowItemModelValueNode&gt;.</returns>
		public static NodeBase<QueryResultRowItemModelValueNode> Transform(NodeBase<QueryResultRowItemModelValueNode> list,
			QueryResultRowItemCUDListDataContract dc)
		{
			// The compiler resolves both Transform method groups against the delegate parameters
			// of TransformLists, which receives the contract, the existing list and a new empty
			// node to build its result.
			return ModelsAdapterHelper.TransformLists<QueryResultRowItemCUDListDataContract,
				QueryResultRowItemCreateDataContract,
				QueryResultRowItemUpdateDataContract, QueryResultRowItemModelValueNode,
				QueryResultRowItemModel>(dc, list, new NodeBase<QueryResultRowItemModelValueNode>(),
				Transform, Transform);
		}
	}
}
