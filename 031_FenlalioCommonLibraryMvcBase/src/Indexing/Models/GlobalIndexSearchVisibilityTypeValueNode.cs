/*
 * Wraps a nullable visibility enum in a serializable tree value node and lets it be compared
 * directly with an enum name held in a string; comparison with other objects stays with the base
 * class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class GlobalIndexSearchVisibilityTypeValueNode : EnumValueNodeBase<GlobalIndexSearchVisibilityTypeDataContract>
    {
        public GlobalIndexSearchVisibilityTypeValueNode()
        {
        }

        public GlobalIndexSearchVisibilityTypeValueNode(GlobalIndexSearchVisibilityTypeDataContract value) : base(value)
        {
        }

        public static bool operator ==(GlobalIndexSearchVisibilityTypeValueNode v1, string v2)
        {
            // A null node or null Value equals only a null or whitespace string, and a set Value
            // never equals one; otherwise v2 goes through Enum.Parse, which throws for a string it
            // cannot parse.
            var equalsEnum = (object)v1 != null && v1.Value != null ? (string.IsNullOrWhiteSpace(v2) ? false : v1.Value.Value.Equals((GlobalIndexSearchVisibilityTypeDataContract)Enum.Parse(typeof(GlobalIndexSearchVisibilityTypeDataContract), v2))) : (string.IsNullOrWhiteSpace(v2) ? true : false);

            return equalsEnum;
        }

        public static bool operator !=(GlobalIndexSearchVisibilityTypeValueNode v1, string v2)
        {
            // Gives the exact negation of the == rule, including the Enum.Parse exception.
            var notEqualsEnum = (object)v1 != null && v1.Value != null ? (string.IsNullOrWhiteSpace(v2) ? true : !v1.Value.Value.Equals((GlobalIndexSearchVisibilityTypeDataContract)Enum.Parse(typeof(GlobalIndexSearchVisibilityTypeDataContract), v2))) : (string.IsNullOrWhiteSpace(v2) ? false : true);
            return notEqualsEnum;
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
