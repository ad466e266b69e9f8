/*
 * Equality comparer that matches Int64 value nodes by their Value, with reference identity as a
 * shortcut. The null check runs first, so any null argument, even when both are null, compares
 * unequal. GetHashCode calls the node's own method and throws on null.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public class Int64ValueNodeComparer : IEqualityComparer<Int64ValueNode>
    {
        public bool Equals(Int64ValueNode x, Int64ValueNode y)
        {
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
            {
                return false;
            }

            if (ReferenceEquals(x, y))
            {
                return true;
            }

            return x.Value == y.Value;
        }

        public int GetHashCode(Int64ValueNode obj)
        {
            return obj.GetHashCode();
        }
    }
}
