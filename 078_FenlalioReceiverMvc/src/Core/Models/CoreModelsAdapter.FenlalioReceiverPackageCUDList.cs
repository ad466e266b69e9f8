/*
 * Converts an edited collection of package nodes into a CUD data contract and back. Going out,
 * nodes without a positive Id become create contracts, nodes with one become update contracts, and
 * RemovedIds become delete keys. Coming back, Transform leaves the merge to
 * ModelsAdapterHelper.TransformLists, supplying the contract, the existing list, a new empty node
 * and two Transform overloads. Each list on the contract is allocated only when its first item
 * appears.
 */
using Fenlalio.Receiver.Services.Contracts.Core;

using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Models = Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace Fenlalio.Receiver.Mvc.Core.Models
{
	#region FenlalioReceiverPackage

	public static partial class CoreModelsAdapter
	{
        //EntityValueNode -> DataContract
        public static FenlalioReceiverPackageCUDListDataContract TransformToCUDList(FenlalioReceiverPackageModelValueNodeCollectionValueNode model)
        {
			// Created lazily by whichever branch first needs it; if nothing is added the method
			// returns null rather than an empty contract.
			FenlalioReceiverPackageCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// Ids of zero or below count as new just like a missing Id; for example Id
						// -1 goes through TransformToCreate, Id 12 through TransformToUpdate.
						if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
						{
							if (dc == null)
								dc = new FenlalioReceiverPackageCUDListDataContract();

							if (dc.NewEntities == null)
							{
								// Items must be set alongside the wrapper before Add is called,
								// and this happens once, on the first new node.
								dc.NewEntities = new CustomListDataContract<FenlalioReceiverPackageCreateDataContract>();
								dc.NewEntities.Items = new CustomList<FenlalioReceiverPackageCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
								dc = new FenlalioReceiverPackageCUDListDataContract();

							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<FenlalioReceiverPackageUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<FenlalioReceiverPackageUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}

				// A null or empty RemovedIds adds nothing and does not by itself force the
				// contract into existence.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
						dc = new FenlalioReceiverPackageCUDListDataContract();

					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}

					foreach (long l in model.RemovedIds)
					{
						dc.DeletedEntities.Add(l);
					}
				}
			}

			return dc;
        }

		//DataContract -> EntityValueNode
		public static NodeBase<FenlalioReceiverPackageModelValueNode> Transform(NodeBase<FenlalioReceiverPackageModelValueNode> list,FenlalioReceiverPackageCUDListDataContract dc)
		{
			// The five type arguments fix which create, update, node and model types the helper
			// works with; the two Transform method groups resolve to overloads matching those
			// types.
			return ModelsAdapterHelper.TransformLists<
				FenlalioReceiverPackageCUDListDataContract,
				FenlalioReceiverPackageCreateDataContract,
				FenlalioReceiverPackageUpdateDataContract,
				FenlalioReceiverPackageModelValueNode, FenlalioReceiverPackageModel>(
				dc,
				list,
				new NodeBase<FenlalioReceiverPackageModelValueNode>(),
				Transform,
				Transform);
		}

	}

	#endregion

}
