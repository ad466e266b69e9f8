/*
 * Flattens a node whose children wrap event catalog names into a list data contract. It copies the
 * inner value of each child that holds one and passes the node's more-entities flag through.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>Transforms Common package related Model objects from/to Data contracts.</summary>
	public static partial class CommonModelsAdapter
	{
		public static CustomListDataContract<EventCatalogNameDataContract> Transform(NodeBase<EventCatalogNameValueNode> node)
		{
			CustomListDataContract<EventCatalogNameDataContract> dataContractCollection = new CustomListDataContract<EventCatalogNameDataContract>();

			// A null node or one without children skips the copy, so the caller gets the contract
			// built above without the Items list assigned here.
			if (node != null && node.ChildNodesCount > 0)
			{
				dataContractCollection = new CustomListDataContract<EventCatalogNameDataContract>();

				dataContractCollection.Items = new CustomList<EventCatalogNameDataContract>();
				// This flag is copied from the node and does not depend on how many children end
				// up in Items.
				dataContractCollection.HasMoreEntities = node.HasMoreChildNodes;

				foreach (EventCatalogNameValueNode child in node.ChildNodes)
				{
					// A child that has no value, or whose value is null, is left out, so three
					// children with one empty yield two items.
					if (child.HasValue)
						if (child.Value != null)
							dataContractCollection.Items.Add(child.Value.Value);
				}
			}

			return dataContractCollection;
		}
	}
}
