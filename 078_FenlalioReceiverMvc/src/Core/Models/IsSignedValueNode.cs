using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Core;
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    #region IsSignedValueNode
    /// <summary>
    /// Provides a node that wraps the enum IsSignedDataContract and provides its properties
    /// </summary>
    [Serializable]
    public class IsSignedValueNode : EnumValueNodeBase<IsSignedDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IsSignedValueNode"/> class.
        /// </summary>
        public IsSignedValueNode()
            : base()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="IsSignedValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public IsSignedValueNode(IsSignedDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(IsSignedValueNode v1, string v2)
        {
            // Text is compared by parsing it into IsSignedDataContract. Unknown names make
            // Enum.Parse throw instead of returning false.
            if (v1 != null)
            {
                if (v1.Value != null)
                {
                    // A node with a value is never equal to null, empty or whitespace text.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value == (IsSignedDataContract)Enum.Parse(typeof(IsSignedDataContract), v2);
                    }
                    else return false;
                }
            }
            // A missing node or missing value matches only blank text. For example, a null node ==
            // "" is true.
            if (string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(IsSignedValueNode v1, string v2)
        {
            // This is the exact negation of ==, including the blank-text and missing-value cases.
            if (v1 != null)
            {
                if (v1.Value != null)
                {
                    // Blank text is always unequal to a set value. Any other text goes through
                    // Enum.Parse and can throw.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value != (IsSignedDataContract)Enum.Parse(typeof(IsSignedDataContract), v2);
                    }
                    else return true;
                }
            }
            // With no node or no value, any non-blank text counts as unequal.
            if (!string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // This delegates to the base unchanged; it exists alongside the custom operators.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Equality with objects follows the base only; string comparison goes through the
            // operators.
            return base.Equals(obj);
        }

    }
    #endregion
    #region IsSignedValueNodeCollection
    /// <summary>
    /// Generated value node collection of <see cref="IsSignedDataContract"/>.
    /// </summary>
    [Serializable]
    public class IsSignedValueNodeCollection : PrimitiveValueNodeCollectionBase<IsSignedValueNode,IsSignedDataContract?>
    {
    }
    #endregion
}
