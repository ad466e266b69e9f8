/*
 * Wraps a nullable column-type enum in a tree value node and lets callers compare it directly with
 * the name of an enum member. A null node, or a node without a value, counts as equal to a null,
 * empty or whitespace string. In every other case the string is parsed to the enum and compared
 * with the stored value. The collection type groups these nodes for list-valued properties.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class ColumnTypeValueNode : EnumValueNodeBase<ColumnTypeDataContract>
    {
        public ColumnTypeValueNode()
           : base()
        {
        }

        public ColumnTypeValueNode(ColumnTypeDataContract value)
           : base(value)
        {
        }

        
        /// <summary>
        /// Enum.Parse here is case-sensitive, so an unknown or differently cased name throws
        /// ArgumentException instead of returning false. For example, a node holding a value
        /// compared with "" returns false without parsing.
        /// </summary>
        public static bool operator ==(ColumnTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((ColumnTypeDataContract)Enum.Parse(typeof(ColumnTypeDataContract), v2));
                }
                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Mirrors ==, returning the negated result in each case, and throws the same exception for
        /// a name that cannot be parsed.
        /// </summary>
        public static bool operator !=(ColumnTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ColumnTypeDataContract)Enum.Parse(typeof(ColumnTypeDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Both overrides only delegate to the base, so the string operators above leave node
        /// equality and hashing unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class ColumnTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ColumnTypeValueNode, ColumnTypeDataContract?>
    {
        public ColumnTypeValueNodeCollection()
        {
        }
    }
}
