using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region CreditQueueTypeValueNode class

    /// <summary>
    /// ValueNode for CreditQueueTypeDataContract values
    /// </summary>
    [Serializable]
    public class CreditQueueTypeValueNode : EnumValueNodeBase<CreditQueueTypeDataContract>
    {
        #region ctors

        /// <summary>
        /// Default constructor (no parameters)
        /// </summary>
        public CreditQueueTypeValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructor with initialization parameter value
        /// </summary>
        /// <param name="value">
        /// Initialization value for the CreditQueueTypeValueNode
        /// </param>
        public CreditQueueTypeValueNode(CreditQueueTypeDataContract value)
            : base(value)
        {
        }
        #endregion

        #region operators

        /// <summary>
        /// Indicates equality according to the custom comparer for string types
        /// </summary>
        /// <param name="v1">First node</param>
        /// <param name="v2">Second node</param>
        /// <returns>True if v1 and v2 have equal values according to the custom comparer for string types</returns>
        public static bool operator ==(CreditQueueTypeValueNode v1, string v2)
        {
            // A null node and a node with a null Value are handled alike here, so both count as
            // unspecified.
            if (!ReferenceEquals(v1, null) && v1.Value != null)//If v1 is specified and its value is not null
            {
                if (!string.IsNullOrWhiteSpace(v2))//If both are specified
                {
                    // Enum.Parse throws for text that names no member, so a non-empty string that
                    // is not a valid member name raises an exception here rather than returning
                    // false. The parse is case-sensitive.
                    return v1.Value.Value.Equals((CreditQueueTypeDataContract)Enum.Parse(typeof(CreditQueueTypeDataContract), v2));
                }
                else
                {
                    // A set value never equals a null, empty or whitespace-only string.
                    return false;
                }
            }

            // Reached when the node is null or holds no value; this counts as equal to a null or
            // blank string only.
            if (string.IsNullOrWhiteSpace(v2))//If both are unspecified
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Indicates inequality according to the custom comparer for string types
        /// </summary>
        /// <param name="v1">First node</param>
        /// <param name="v2">Second node</param>
        /// <returns>True if v1 and v2 have different values according to the custom comparer for string types</returns>
        public static bool operator !=(CreditQueueTypeValueNode v1, string v2)
        {
            // Written to give the exact negation of the == operator in every branch; keep both in
            // step when one of them changes.
            if (!ReferenceEquals(v1, null) && v1.Value != null)//If v1 is specified and its value is not null
            {
                if (!string.IsNullOrWhiteSpace(v2))//If both are specified
                {
                    // As in ==, a string that names no member makes Enum.Parse throw instead of
                    // yielding true.
                    return !v1.Value.Value.Equals((CreditQueueTypeDataContract)Enum.Parse(typeof(CreditQueueTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }

            // The node is null or has no value, so any non-blank string differs and a blank one
            // matches.
            if (!string.IsNullOrWhiteSpace(v2))//If only v2 is specified
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Overridden only because the class defines == and !=; hashing stays with the base
            // node.
            return base.GetHashCode();
        }
        /// <summary>
        /// Determines whether the specified <see cref="Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Equality with other objects is left to the base; the operators above only cover
            // comparisons with strings.
            return base.Equals(obj);
        }
        #endregion
    }

    #endregion

    #region CreditQueueTypeValueNodeCollection class

    /// <summary>
    /// ValueNodeCollection for CreditQueueTypeValueNode
    /// </summary>
    [Serializable]
    public class CreditQueueTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CreditQueueTypeValueNode, CreditQueueTypeDataContract?>
    {
        #region ctors

        /// <summary>
        /// Default constructor (no parameters)
        /// </summary>
        public CreditQueueTypeValueNodeCollection()
            : base()
        {
        }
        #endregion
    }

    #endregion
}
