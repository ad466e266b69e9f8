namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using Fenlalio.CommonLibrary.Collections;
    using System;
    using System.Linq;

    /// <summary>
    /// Represents a value node.
    /// </summary>
    /// <typeparam name="T">The type of the value supported by this node.</typeparam>
    [Serializable]
    public class ValueNodeCollectionBase<T, MT> : ValueNodeCollectionBase<T> where T : ValueNodeBase<MT>
    {
        /// <summary>
        /// Converts to value list
        /// </summary>
        /// <typeparam name="ItemType">The type of the value of each node in this collection.</typeparam>
        public CustomList<MT> ToValueList<ItemType>()
        {
            // Returns null, not an empty list, when the collection has no items.
            CustomList<MT> valueToReturn = null;
            if (HasValue)
            {
                valueToReturn = new CustomList<MT>();
                IValueNode valueNode;
                foreach (T attr in Value.ChildNodes)
                {
                    valueNode = (IValueNode)attr;
                    // Each child's value is cast to MT. A null value of a value-type MT throws.
                    valueToReturn.Add((MT)(valueNode.Value));
                }
            }
            return valueToReturn;
        }

        /// <summary>
        /// The children's values as a list; null when the collection has no items.
        /// </summary>
        public CustomList<MT> ToValueList()
        {
            return ToValueList<MT>();
        }

        /// <summary>
        /// Checks if the array contains a value node correspondent to the value
        /// </summary>
        /// <param name="value">The item value to be checked if it contains value node</param>
        /// <returns></returns>
        public bool Contains(MT value)
        {
            bool containsVal = false;

            // Without items the lookup is skipped, because Value may be null.
            if (HasValue == true)
                containsVal = GetValueNode(value) != null;

            return containsVal;
        }

        /// <summary>
        /// Removes a correspondent value node
        /// </summary>
        /// <param name="value">The item value to be removed</param>
        public bool Remove(MT value)
        {
            // The lookup runs twice, once in Contains and once to fetch the node to remove.
            bool contains = Contains(value);
            if (contains)
            {
                return this.Value.RemoveChildNode(this.GetValueNode(value));
            }
            return false;
        }

        /// <summary>
        /// Gets a value node correspondent to the given value
        /// </summary>
        /// <param name="value">The item value to be searched in the array to find the correspondent value node</param>
        public virtual T GetValueNode(MT value)
        {
            // Returns the first matching child.
            return this.Value.FirstOrDefault(inVal => object.ReferenceEquals(inVal.Value, this.Value) || object.Equals(inVal.Value, value));
        }
    }
}
