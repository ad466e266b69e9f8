/*
 * Wraps a BudgetOriginLOVDataContract enum value in a serializable tree value node and allows
 * direct comparison with an enum member name given as a string. A null node, or a node with no
 * value, equals only a null, empty or whitespace string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class BudgetOriginLOVValueNode : EnumValueNodeBase<BudgetOriginLOVDataContract>
    {
        public BudgetOriginLOVValueNode()
        {
        }

        public BudgetOriginLOVValueNode(BudgetOriginLOVDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// The null test casts to object so that it is a reference comparison and cannot resolve to
        /// this operator with a null string. Non-blank text that names no member makes Enum.Parse
        /// throw.
        /// </summary>
        public static bool operator ==(BudgetOriginLOVValueNode v1, string v2)
        {
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((BudgetOriginLOVDataContract)Enum.Parse(typeof(BudgetOriginLOVDataContract), v2)) : string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(BudgetOriginLOVValueNode v1, string v2)
        {
            // Always the opposite of ==. For example, a node with a value compared with "" returns
            // true, and a valueless node compared with " " returns false.
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((BudgetOriginLOVDataContract)Enum.Parse(typeof(BudgetOriginLOVDataContract), v2)) : true : !string.IsNullOrWhiteSpace(v2);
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
