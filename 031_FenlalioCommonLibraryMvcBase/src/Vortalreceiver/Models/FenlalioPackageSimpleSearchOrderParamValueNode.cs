/*
 * A value node holding an optional FenlalioPackageSimpleSearchOrderParamDataContract enum value,
 * plus operators that compare it with a string naming an enum member. A node with no value counts
 * as equal to a null, empty or whitespace string. Another enum-typed node can be compared through
 * the inherited Equals. A matching collection node type is declared for lists of these values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents FenlalioPackageSimpleSearchOrderParamDataContract valuenode
    /// </summary>
    [Serializable]
    public class FenlalioPackageSimpleSearchOrderParamValueNode : EnumValueNodeBase<FenlalioPackageSimpleSearchOrderParamDataContract>
    {
        #region Constructor methods

        /// <summary>
        /// Starts with no value, so comparing it with a blank string gives true.
        /// </summary>
        public FenlalioPackageSimpleSearchOrderParamValueNode() : base() { }
        public FenlalioPackageSimpleSearchOrderParamValueNode(FenlalioPackageSimpleSearchOrderParamDataContract value) : base(value) { }

        #endregion

        #region Operators

        /// <summary>
        /// Parses v2 with Enum.Parse, which is case-sensitive and throws for a name that is not an
        /// enum member. For example, if the node holds a member M, then node == "M" is true, node
        /// == "" is false, and node == "X" throws when X is not a member name.
        /// </summary>
        public static bool operator ==(FenlalioPackageSimpleSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object makes this a reference null check; writing v1 != null would call
            // this class's own string operator again.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((FenlalioPackageSimpleSearchOrderParamDataContract)Enum.Parse(typeof(FenlalioPackageSimpleSearchOrderParamDataContract), v2));
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }
        /// <summary>
        /// Gives the exact negation of ==, including the Enum.Parse exception for an unknown name.
        /// </summary>
        public static bool operator !=(FenlalioPackageSimpleSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((FenlalioPackageSimpleSearchOrderParamDataContract)Enum.Parse(typeof(FenlalioPackageSimpleSearchOrderParamDataContract), v2));
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Keeps base hashing, so the string operators do not change how these nodes behave as
        /// dictionary keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Equality with another object stays with the base class, not with the string operators
        /// above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Represents collection FenlalioPackageSimpleSearchOrderParamDataContractCollection valuenode
    /// </summary>
    [Serializable]
    public class FenlalioPackageSimpleSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<FenlalioPackageSimpleSearchOrderParamValueNode, Nullable<FenlalioPackageSimpleSearchOrderParamDataContract>>
    {
        public FenlalioPackageSimpleSearchOrderParamValueNodeCollection() : base() { }
    }
}
