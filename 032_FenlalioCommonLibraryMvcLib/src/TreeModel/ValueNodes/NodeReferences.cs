/*
 * Tracks which ids were added to or removed from a list of Int64 value nodes since it was last
 * marked saved. When a list node is assigned to Value, the class subscribes to that node's child
 * added and removed events. The two handlers keep AddedIds and RemovedIds in step, cancelling an
 * add against a pending remove and the reverse. Transform hands the whole node to the SOA adapter
 * to build the data contract, and MarkAsSaved drops both id lists. Equality compares the children
 * regardless of their order, and BinaryValueNode is a plain value node holding a byte array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class AggregationListValueNode : Int64ValueNodeCollection, IEquatable<AggregationListValueNode>
    {
        /// <summary>
        /// Ids removed since the last MarkAsSaved; null until the first tracked removal and again
        /// after a save.
        /// </summary>
        private CustomList<long> _removedIds;
        /// <summary>
        /// Ids added since the last MarkAsSaved; like the removed list, it is created lazily and
        /// reset to null by MarkAsSaved.
        /// </summary>
        private CustomList<long> _addedIds;


        /// <summary>
        /// Setting either list replaces it outright, and the handlers then keep updating whatever
        /// list was assigned.
        /// </summary>
        public CustomList<long> RemovedIds
        {
            get { return _removedIds; }
            set { _removedIds = value; }
        }

        public CustomList<long> AddedIds
        {
            get { return _addedIds; }
            set { _addedIds = value; }
        }

        /// <summary>
        /// The added, current and removed ids as the data contract sent to the services.
        /// </summary>
        public Fenlalio.CommonLibrary.SOA.AggregationListDataContract Transform()
        {
            return Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.Transform(this);
        }

        public override NodeBase<Int64ValueNode> Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // Reassigning the same node does nothing, so the handlers are never attached twice
                // to one node.
                if (base.Value != value)
                {
                    // When the list is being dropped, its children are cleared while the handlers
                    // are still attached, so any removal events raised by the clear are recorded
                    // in RemovedIds before unsubscribing.
                    if (base.Value != null && value == null)
                    {
                        base.Value.ClearChildNodes();
                    }
                    if (base.Value != null)
                    {
                        // Detach from the old node so its later changes no longer touch this
                        // node's id lists.
                        base.Value.AddedChildNode -= OnAddedItem;
                        base.Value.RemovedChildNode -= OnRemovedItem;
                    }
                    base.Value = value;
                    if (value != null)
                    {
                        // From here on, each child added to or removed from the new node updates
                        // AddedIds or RemovedIds.
                        value.AddedChildNode += OnAddedItem;
                        value.RemovedChildNode += OnRemovedItem;
                    }
                }
            }
        }

        /// <summary>
        /// Records a removed child's id unless that id is still pending as added. For example,
        /// adding 5 and then removing it leaves 5 in neither list, while removing an existing 7
        /// puts 7 in RemovedIds.
        /// </summary>
        private void OnRemovedItem(Int64ValueNode childNode)
        {
            if (_addedIds != null)
            {
                if (_addedIds.Contains(childNode.Value.Value))
                {
                    _addedIds.Remove(childNode.Value.Value);
                    return;
                }
            }
            if (_removedIds == null)
            {
                _removedIds = new CustomList<long>();
            }
            _removedIds.Add(childNode.Value.Value);
        }

        /// <summary>
        /// Mirror of OnRemovedItem: re-adding an id that is pending removal, such as 7 above, only
        /// drops it from RemovedIds, which then stays an empty list rather than null.
        /// </summary>
        private void OnAddedItem(Int64ValueNode childNode)
        {
            if (_removedIds != null)
            {
                if (_removedIds.Contains(childNode.Value.Value))
                {
                    _removedIds.Remove(childNode.Value.Value);
                    return;
                }
            }
            if (_addedIds == null)
            {
                _addedIds = new CustomList<long>();
            }
            _addedIds.Add(childNode.Value.Value);
        }

        /// <summary>
        /// Backing delegates for the four public events below; they are invoked only through the
        /// protected On methods, which do nothing when no handler is attached.
        /// </summary>
        private CustomListEventHandler<Int64ValueNode> _addingValueItem;
        private CustomListEventHandler<Int64ValueNode> _removingValueItem;
        private CustomListEventHandler<Int64ValueNode> _addedValueItem;
        private CustomListEventHandler<Int64ValueNode> _removedValueItem;

        public event CustomListEventHandler<Int64ValueNode> AddingValueItem
        {
            add { _addingValueItem += value; }
            remove { _addingValueItem -= value; }
        }
        public event CustomListEventHandler<Int64ValueNode> RemovingValueItem
        {
            add { _removingValueItem += value; }
            remove { _removingValueItem -= value; }
        }
        public event CustomListEventHandler<Int64ValueNode> AddedValueItem
        {
            add { _addedValueItem += value; }
            remove { _addedValueItem -= value; }
        }

        public event CustomListEventHandler<Int64ValueNode> RemovedValueItem
        {
            add { _removedValueItem += value; }
            remove { _removedValueItem -= value; }
        }

        protected virtual void OnAddingValueItem(CustomListEventArgs<Int64ValueNode> args)
        {
            _addingValueItem?.Invoke(args);
        }

        protected virtual void OnAddedValueItem(CustomListEventArgs<Int64ValueNode> args)
        {
            _addedValueItem?.Invoke(args);
        }

        protected virtual void OnRemovingValueItem(CustomListEventArgs<Int64ValueNode> args)
        {
            _removingValueItem?.Invoke(args);
        }

        protected virtual void OnRemovedValueItem(CustomListEventArgs<Int64ValueNode> args)
        {
            _removedValueItem?.Invoke(args);
        }

        public bool Equals(AggregationListValueNode other)
        {
            // Equal when this node has no value and other is null, or when both hold lists with
            // the same child count and every child of this list is found in the other by
            // HasChildNode, in any order; every other case gives false.
            var equals = false;

            if (other == null && !HasValue)
            {
                equals = true;
            }

            if (other != null && HasValue && other.Value != null && Value.ChildNodesCount == other.Value.ChildNodesCount)
            {
                equals = true;
                // The loop stops at the first child missing from the other list.
                for (int i = 0; i < Value.ChildNodesCount && equals != false; i++)
                {
                    equals = other.Value.HasChildNode(Value.GetChildNodeAt(i));
                }
            }

            return equals;
        }

        public override bool Equals(object obj)
        {
            // Other types, and null, fall through to the base comparison.
            if (obj is AggregationListValueNode)
            {
                return Equals((AggregationListValueNode)obj);
            }
            else
            {
                return base.Equals(obj);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Clears and nulls both id lists, so tracking restarts from the current children and the
        /// next add or remove creates a fresh list.
        /// </summary>
        public void MarkAsSaved()
        {
            if (RemovedIds != null)
            {
                RemovedIds.Clear();
                _removedIds = null;
            }
            if (AddedIds != null)
            {
                AddedIds.Clear();
                _addedIds = null;
            }
        }
    }

    /// <summary>
    /// Holds a raw byte array and adds nothing to the generic value node.
    /// </summary>
    [Serializable]
    public class BinaryValueNode : ValueNodeBase<byte[]>
    {
    }
}
