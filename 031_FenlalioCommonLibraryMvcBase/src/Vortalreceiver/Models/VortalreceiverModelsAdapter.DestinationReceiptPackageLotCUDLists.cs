/*
 * Converts edited tree-model collections of package destinations, receipts and package lots into
 * create, update and delete list contracts. Each TransformToCUDList walks the collection's nodes.
 * Nodes without a positive Id go to NewEntities through TransformToCreate, the rest go to
 * ExistingEntities through TransformToUpdate, and RemovedIds are then copied into DeletedEntities.
 * The contract and each of its three lists are created only on first use, so an unused list stays
 * null and the whole result is null when nothing was collected. The matching Transform overloads
 * pass a contract, a node list and a fresh NodeBase to ModelsAdapterHelper.TransformLists, along
 * with Transform method groups for the item conversions.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using DataContracts = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	public static partial class VortalreceiverModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model, and also for a model with no value nodes and no removed
		/// ids; otherwise only the categories that received at least one entry are non-null.
		/// </summary>
		public static FenlalioPackageDestinationCUDListDataContract TransformToCUDList(FenlalioPackageDestinationModelValueNodeCollectionValueNode model)
		{
			FenlalioPackageDestinationCUDListDataContract cudList = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (FenlalioPackageDestinationModelValueNode node in model.Value)
					{
						// A missing, zero or negative Id sends the node to NewEntities: Id = null
						// or Id = -3 goes to NewEntities, while Id = 7 goes to ExistingEntities.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (cudList == null)
							{
								cudList = new FenlalioPackageDestinationCUDListDataContract();
							}

							// Items is assigned together with the wrapper, before the first Add on
							// it, and only once per call because later nodes find the wrapper
							// already set.
							if (cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<DataContracts.FenlalioPackageDestinationCreateDataContract>();
								cudList.NewEntities.Items = new Collections.CustomList<DataContracts.FenlalioPackageDestinationCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (cudList == null)
							{
								cudList = new FenlalioPackageDestinationCUDListDataContract();
							}

							if (cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<DataContracts.FenlalioPackageDestinationUpdateDataContract>();
								cudList.ExistingEntities.Items = new Collections.CustomList<DataContracts.FenlalioPackageDestinationUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Removed ids are read even when HasValue is false, so a model whose nodes were
				// all deleted still yields a contract holding only DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (cudList == null)
					{
						cudList = new FenlalioPackageDestinationCUDListDataContract();
					}
					if (cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<long>();
						cudList.DeletedEntities.Items = new Collections.CustomList<long>();
					}
					// Ids are copied in their original order without de-duplication, so an id
					// listed twice is added twice.
					foreach (var removed in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(removed);
					}
				}
			}

			// Callers must handle a null result, which means no new, existing or removed entries
			// were found.
			return cudList;
		}

		/// <summary>
		/// The two Transform method groups passed below are picked by overload resolution from this
		/// class's Transform methods, to fit the delegate types that TransformLists expects for
		/// these type arguments.
		/// </summary>
		public static NodeBase<FenlalioPackageDestinationModelValueNode> Transform(NodeBase<FenlalioPackageDestinationModelValueNode> list, FenlalioPackageDestinationCUDListDataContract dc)
		{
			// A new, empty NodeBase goes in beside the incoming list, and the result is whatever
			// TransformLists returns.
			return ModelsAdapterHelper.TransformLists<FenlalioPackageDestinationCUDListDataContract, DataContracts.FenlalioPackageDestinationCreateDataContract, DataContracts.FenlalioPackageDestinationUpdateDataContract, FenlalioPackageDestinationModelValueNode, FenlalioPackageDestinationModel>(dc, list,
			new NodeBase<FenlalioPackageDestinationModelValueNode>(),
			Transform,
			Transform);
		}

		/// <summary>
		/// Receipt version of the same split: a missing or non-positive Id goes to create
		/// contracts, a positive Id goes to update contracts, and RemovedIds go to DeletedEntities.
		/// </summary>
		public static FenlalioReceiptCUDListDataContract TransformToCUDList(FenlalioReceiptModelValueNodeCollectionValueNode model)
		{
			FenlalioReceiptCUDListDataContract cudList = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (FenlalioReceiptModelValueNode node in model.Value)
					{
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (cudList == null)
							{
								cudList = new FenlalioReceiptCUDListDataContract();
							}

							if (cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<DataContracts.FenlalioReceiptCreateDataContract>();
								cudList.NewEntities.Items = new Collections.CustomList<DataContracts.FenlalioReceiptCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (cudList == null)
							{
								cudList = new FenlalioReceiptCUDListDataContract();
							}

							if (cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<DataContracts.FenlalioReceiptUpdateDataContract>();
								cudList.ExistingEntities.Items = new Collections.CustomList<DataContracts.FenlalioReceiptUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// A null or empty RemovedIds leaves DeletedEntities null rather than empty.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (cudList == null)
					{
						cudList = new FenlalioReceiptCUDListDataContract();
					}
					if (cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<long>();
						cudList.DeletedEntities.Items = new Collections.CustomList<long>();
					}
					foreach (var removed in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(removed);
					}
				}
			}

			return cudList;
		}

		/// <summary>
		/// Receipt counterpart of the destination Transform, with the receipt contract and model
		/// types as the helper's type arguments.
		/// </summary>
		public static NodeBase<FenlalioReceiptModelValueNode> Transform(NodeBase<FenlalioReceiptModelValueNode> list, FenlalioReceiptCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<FenlalioReceiptCUDListDataContract, DataContracts.FenlalioReceiptCreateDataContract, DataContracts.FenlalioReceiptUpdateDataContract, FenlalioReceiptModelValueNode, FenlalioReceiptModel>(dc, list,
			new NodeBase<FenlalioReceiptModelValueNode>(),
			Transform,
			Transform);
		}

		/// <summary>
		/// Package-lot version of the same split; a model whose HasValue is false and whose
		/// RemovedIds is null or empty returns null.
		/// </summary>
		public static FenlalioPackageLotCUDListDataContract TransformToCUDList(FenlalioPackageLotModelValueNodeCollectionValueNode model)
		{
			FenlalioPackageLotCUDListDataContract cudList = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (FenlalioPackageLotModelValueNode node in model.Value)
					{
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (cudList == null)
							{
								cudList = new FenlalioPackageLotCUDListDataContract();
							}

							if (cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<DataContracts.FenlalioPackageLotCreateDataContract>();
								cudList.NewEntities.Items = new Collections.CustomList<DataContracts.FenlalioPackageLotCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (cudList == null)
							{
								cudList = new FenlalioPackageLotCUDListDataContract();
							}

							if (cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<DataContracts.FenlalioPackageLotUpdateDataContract>();
								cudList.ExistingEntities.Items = new Collections.CustomList<DataContracts.FenlalioPackageLotUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// As in the other two versions, deletions are collected after new and existing
				// entries, independently of HasValue.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (cudList == null)
					{
						cudList = new FenlalioPackageLotCUDListDataContract();
					}
					if (cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<long>();
						cudList.DeletedEntities.Items = new Collections.CustomList<long>();
					}
					foreach (var removed in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(removed);
					}
				}
			}

			return cudList;
		}

		/// <summary>
		/// Package-lot counterpart; dc and list are passed on to TransformLists in that order
		/// without being changed here.
		/// </summary>
		public static NodeBase<FenlalioPackageLotModelValueNode> Transform(NodeBase<FenlalioPackageLotModelValueNode> list, FenlalioPackageLotCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<FenlalioPackageLotCUDListDataContract, DataContracts.FenlalioPackageLotCreateDataContract, DataContracts.FenlalioPackageLotUpdateDataContract, FenlalioPackageLotModelValueNode, FenlalioPackageLotModel>(dc, list,
			new NodeBase<FenlalioPackageLotModelValueNode>(),
			Transform,
			Transform);
		}
	}
}
