using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    /// <summary>
    /// Collection of primitive value nodes holding MT values.
    /// </summary>
    [Serializable]
    public class PrimitiveValueNodeCollectionBase<T, MT> : ValueNodeCollectionBase<T, MT> where T : PrimitiveValueNodeBase<MT>
    {
    }

    /// <summary>
    /// Collection of nullable value nodes holding MT? values.
    /// </summary>
    [Serializable]
    public class NullableValueNodeCollectionBase<T, MT> : PrimitiveValueNodeCollectionBase<T, MT?> where T : NullableValueNode<MT> where MT : struct
    {
    }

    /// <summary>
    /// Collection of nullable Int64 nodes.
    /// </summary>
    [Serializable]
    public class Int64ValueNodeCollection : NullableValueNodeCollectionBase<Int64ValueNode, Int64>
    {
        /// <summary>
        /// The ids of the children that have a value, as an id list; null when there are no items.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ToNonNullableValueList()
        {
            if (!HasValue)
            {
                return null;
            }
            return new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(
                Value.ChildNodes.Where(node => node.Value.HasValue).Select(node => node.Value.Value));
        }

        /// <summary>
        /// Replaces the value with one node per id of a grid selection (ids as strings).
        /// </summary>
        public void SetValueFromSelectionList(string[] selection)
        {
            NodeBase<Int64ValueNode> nodes = new NodeBase<Int64ValueNode>();
            if (selection != null)
            {
                foreach (string id in selection)
                {
                    nodes.AddChildNode(new Int64ValueNode(Int64.Parse(id, System.Globalization.CultureInfo.InvariantCulture)));
                }
            }
            Value = nodes;
        }
    }
}
