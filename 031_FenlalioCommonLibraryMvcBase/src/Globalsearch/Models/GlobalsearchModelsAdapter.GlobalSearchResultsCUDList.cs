/*
 * Maps global search result models to and from their service data contracts. TransformToCUDList
 * sorts list items into create or update contracts by Id and turns removed Ids into deletes.
 * Transform hands the reverse mapping to ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	/// <summary>
	/// partial class that takes care of mapping between our Model and DataContracts
	/// </summary>
	public static partial class GlobalsearchModelsAdapter
	{
		/// <summary>
		/// Returns null when the model is null or there is nothing to report. The result and each
		/// of its lists are created only when a first entry needs them. Example: items with Ids 0
		/// and 5 plus RemovedIds {7} give one new entity, one existing entity and DeletedEntities
		/// [7].
		/// </summary>
		public static GlobalSearchResultsCUDListDataContract TransformToCUDList(GlobalSearchResultsModelValueNodeCollectionValueNode model)
		{
			GlobalSearchResultsCUDListDataContract retValue = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (GlobalSearchResultsModelValueNode item in model.Value)
					{
						// A missing Id, or one at or below zero, becomes a create contract, while
						// any positive Id becomes an update.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (retValue == null)
							{
								retValue = new GlobalSearchResultsCUDListDataContract();
							}
							if (retValue.NewEntities == null)
							{
								retValue.NewEntities = new CustomListDataContract<GlobalSearchResultsCreateDataContract>();
								retValue.NewEntities.Items = new Collections.CustomList<GlobalSearchResultsCreateDataContract>();
							}

							retValue.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (retValue == null)
							{
								retValue = new GlobalSearchResultsCUDListDataContract();
							}
							if (retValue.ExistingEntities == null)
							{
								retValue.ExistingEntities = new CustomListDataContract<GlobalSearchResultsUpdateDataContract>();
								retValue.ExistingEntities.Items = new Collections.CustomList<GlobalSearchResultsUpdateDataContract>();
							}

							retValue.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				//	Deletes
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					// This is reached even when model.HasValue is false, so removed Ids are still
					// sent for a list with no items.
					if (retValue == null)
					{
						retValue = new GlobalSearchResultsCUDListDataContract();
					}
					if (retValue.DeletedEntities == null)
					{
						retValue.DeletedEntities = new CustomListDataContract<long>();
						retValue.DeletedEntities.Items = new Collections.CustomList<long>();
					}

					foreach (long id in model.RemovedIds)
					{
						retValue.DeletedEntities.Add(id);
					}
				}
			}

			return retValue;
		}

		public static NodeBase<GlobalSearchResultsModelValueNode> Transform(NodeBase<GlobalSearchResultsModelValueNode> list,
			GlobalSearchResultsCUDListDataContract dc)
		{
			// Passes the contract, the existing list and a fresh empty NodeBase to the helper,
			// with the Transform method group used for both conversion delegates.
			return ModelsAdapterHelper.TransformLists<
				GlobalSearchResultsCUDListDataContract,
				GlobalSearchResultsCreateDataContract,
				GlobalSearchResultsUpdateDataContract,
				GlobalSearchResultsModelValueNode,
				GlobalSearchResultsModel>(dc, list, new NodeBase<GlobalSearchResultsModelValueNode>(),
				Transform,
				Transform);
		}
	}
}
