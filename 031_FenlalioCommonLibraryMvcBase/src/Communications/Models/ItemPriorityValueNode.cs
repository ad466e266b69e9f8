/*
 * Wraps an optional ItemPriorityDataContract value in a tree-model value node and adds operators
 * that compare the node with a string naming an enum member, parsed by Enum.Parse; a collection
 * type holds many such nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class ItemPriorityValueNode : EnumValueNodeBase<ItemPriorityDataContract>
    {
        public ItemPriorityValueNode()
        {
        }

        public ItemPriorityValueNode(ItemPriorityDataContract value)
            : base(value)
        {
        }


        /// <summary>
        /// A null node, or one holding no value, equals only a null or whitespace string; for
        /// example an empty node == " " is true, while a node holding a value == "" is false.
        /// </summary>
        public static Boolean operator ==(ItemPriorityValueNode v1, String v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse throws for a non-blank string that names no member, so such
                        // input raises rather than returning false.
                        return ((ItemPriorityDataContract)v1.Value) == ((ItemPriorityDataContract)(Enum.Parse(typeof(ItemPriorityDataContract), v2)));
                    }

                    return false;
                }
            }

            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the exact opposite of == in every case.
        /// </summary>
        public static Boolean operator !=(ItemPriorityValueNode v1, String v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return ((ItemPriorityDataContract)v1.Value) != ((ItemPriorityDataContract)(Enum.Parse(typeof(ItemPriorityDataContract), v2)));
                    }


                    return true;
                }
            }

            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so comparing two nodes never uses the string parsing
        /// above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

    }

    [Serializable]
    public class ItemPriorityValueNodeCollection : PrimitiveValueNodeCollectionBase<ItemPriorityValueNode, ItemPriorityDataContract?>
    {
    }
}
