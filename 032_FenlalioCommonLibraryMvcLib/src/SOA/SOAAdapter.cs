using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CgssyCommon_v0_1_0_0 = Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcLib.SOA
{
	/// <summary>
	/// Contains the methods that handle the adapting the contracts to the client model to be sent through the contracts
	/// </summary>
	public static class SOAAdapter
	{
			
		/// <summary>
		/// Transform the AggregationListValueNode in AggregationListDataContract
		/// </summary>
		/// <param name="aggregationListValueNode"></param>
		/// <returns></returns>
		public static CgssyCommon_v0_1_0_0.AggregationListDataContract Transform(AggregationListValueNode aggregationListValueNode)
		{
			if(aggregationListValueNode == null)
			{
				return null;
			}
			// Removed and added ids pass through as they are; the existing list is null when the
			// node has no value, so a node without a value keeps no existing ids.
			return new CgssyCommon_v0_1_0_0.AggregationListDataContract(aggregationListValueNode.AddedIds, aggregationListValueNode.HasValue ? aggregationListValueNode.Value.ChildNodes.Select(v => v.Value.Value) : null , aggregationListValueNode.RemovedIds);
		}
		
		/// <summary>
		/// Transforms the AggregationListDataContract to a node collection of int64 values
		/// </summary>
		/// <param name="dc"></param>
		/// <returns></returns>
		public static NodeBase<Int64ValueNode> TransformToNodeCollectionBase(CgssyCommon_v0_1_0_0.AggregationListDataContract dc)
		{
			// A null contract, a null id list or an empty id list all give null rather than an
			// empty collection, so callers must handle null.
			if(dc == null || dc.ExistingAggregationIds == null || dc.ExistingAggregationIds.Count == 0)
			{
				return null;
			}
			var collection = new NodeBase<Int64ValueNode>();

			// The projection is lazy; each id becomes its own node only as the loop below walks
			// it, in the contract's order.
			var nodes = dc.ExistingAggregationIds.Select(id => new Int64ValueNode(id));
			foreach(var node in nodes)
			{
				collection.AddChildNode(node);
			}
			return collection;
		}
	}
}
