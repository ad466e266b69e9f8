/*
 * Splits an edited collection of envelope nodes into the create, update and delete lists of a CUD
 * data contract, and passes a returned contract to a shared helper to rebuild a node tree.
 * TransformToCUDList sorts each node by its Id, converting it with TransformToCreate or
 * TransformToUpdate, and copies RemovedIds as delete keys. Transform hands the contract, the
 * current list, a fresh empty node and two Transform overloads to
 * ModelsAdapterHelper.TransformLists.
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
	#region FenlalioReceiverEnvelope

	public static partial class CoreModelsAdapter
	{
        //EntityValueNode -> DataContract
        public static FenlalioReceiverEnvelopeCUDListDataContract TransformToCUDList(FenlalioReceiverEnvelopeModelValueNodeCollectionValueNode model)
        {
			// Stays null unless a node or a removed id turns up, so a null model or an empty one
			// with no removals returns null and callers must allow for that.
			FenlalioReceiverEnvelopeCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// A missing or non-positive Id marks a node as not yet saved: Id null or 0
						// goes to NewEntities, while Id 7 goes to ExistingEntities.
						if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0)
						{
							if (dc == null)
								dc = new FenlalioReceiverEnvelopeCUDListDataContract();

							if (dc.NewEntities == null)
							{
								// The wrapper and its Items list are built together on first use,
								// so a list stays null when no node belongs in it.
								dc.NewEntities = new CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract>();
								dc.NewEntities.Items = new CustomList<FenlalioReceiverEnvelopeCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
								dc = new FenlalioReceiverEnvelopeCUDListDataContract();

							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<FenlalioReceiverEnvelopeUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}

				// Removals are read even when model.HasValue is false, so a fully cleared
				// collection still reports its deleted ids.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
						dc = new FenlalioReceiverEnvelopeCUDListDataContract();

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
		public static NodeBase<FenlalioReceiverEnvelopeModelValueNode> Transform(NodeBase<FenlalioReceiverEnvelopeModelValueNode> list,FenlalioReceiverEnvelopeCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<
				FenlalioReceiverEnvelopeCUDListDataContract,
				FenlalioReceiverEnvelopeCreateDataContract,
				FenlalioReceiverEnvelopeUpdateDataContract,
				FenlalioReceiverEnvelopeModelValueNode, FenlalioReceiverEnvelopeModel>(
				dc,
				list,
				new NodeBase<FenlalioReceiverEnvelopeModelValueNode>(),
				Transform,
				Transform);
		}

	}

	#endregion

}
