/*
 * Maps package owner nodes between a tree collection and a CUD data contract. TransformToCUDList
 * walks the nodes once, routing each by Id to TransformToCreate or TransformToUpdate, then appends
 * every removed id to the delete list. Transform delegates the reverse direction to
 * ModelsAdapterHelper.TransformLists with the contract, the current list, a new empty node and two
 * Transform overloads. Only lists that receive at least one item are created, so unused lists
 * remain null.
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
	#region FenlalioReceiverPackageOwner

	public static partial class CoreModelsAdapter
	{
        //EntityValueNode -> DataContract
        public static FenlalioReceiverPackageOwnerCUDListDataContract TransformToCUDList(FenlalioReceiverPackageOwnerModelValueNodeCollectionValueNode model)
        {
			// Null is returned for a null model, and for a model without a value whose RemovedIds
			// is null or empty.
			FenlalioReceiverPackageOwnerCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// An owner with Id null, 0 or negative is sent as a create; any positive
						// Id, such as 3, is sent as an update of that record.
						if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
						{
							if (dc == null)
								dc = new FenlalioReceiverPackageOwnerCUDListDataContract();

							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract>();
								dc.NewEntities.Items = new CustomList<FenlalioReceiverPackageOwnerCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
								dc = new FenlalioReceiverPackageOwnerCUDListDataContract();

							if (dc.ExistingEntities == null)
							{
								// Like NewEntities, this list and its Items are allocated together
								// on the first existing owner only.
								dc.ExistingEntities = new CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<FenlalioReceiverPackageOwnerUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
						dc = new FenlalioReceiverPackageOwnerCUDListDataContract();

					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}

					// Ids are copied in order without checks, so duplicates in RemovedIds appear
					// as duplicates in DeletedEntities.
					foreach (long l in model.RemovedIds)
					{
						dc.DeletedEntities.Add(l);
					}
				}
			}

			return dc;
        }

		//DataContract -> EntityValueNode
		public static NodeBase<FenlalioReceiverPackageOwnerModelValueNode> Transform(NodeBase<FenlalioReceiverPackageOwnerModelValueNode> list,FenlalioReceiverPackageOwnerCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<
				FenlalioReceiverPackageOwnerCUDListDataContract,
				FenlalioReceiverPackageOwnerCreateDataContract,
				FenlalioReceiverPackageOwnerUpdateDataContract,
				FenlalioReceiverPackageOwnerModelValueNode, FenlalioReceiverPackageOwnerModel>(
				dc,
				list,
				new NodeBase<FenlalioReceiverPackageOwnerModelValueNode>(),
				Transform,
				Transform);
		}

	}

	#endregion

}
