/*
 * Wraps a BubblePositionDataContract enum value in a serializable tree value node and lets callers
 * compare the node with an enum member name given as a string. A node that is null or holds no
 * value matches a null, empty or whitespace string and differs from any other string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class BubblePositionValueNode : EnumValueNodeBase<BubblePositionDataContract>
    {
        public BubblePositionValueNode()
        {
        }

        public BubblePositionValueNode(BubblePositionDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// The (object) cast makes the null test a reference check; a bare null could bind to the
        /// string parameter and call this operator again. Enum.Parse throws for text that names no
        /// member.
        /// </summary>
        public static bool operator ==(BubblePositionValueNode v1, string v2)
        {
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((BubblePositionDataContract)Enum.Parse(typeof(BubblePositionDataContract), v2)) : string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(BubblePositionValueNode v1, string v2)
        {
            // This is the exact negation of ==. For example, a node holding a value compared with
            // "  " gives true, and an empty node compared with "" gives false.
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((BubblePositionDataContract)Enum.Parse(typeof(BubblePositionDataContract), v2)) : true : !string.IsNullOrWhiteSpace(v2);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }


    }
}
