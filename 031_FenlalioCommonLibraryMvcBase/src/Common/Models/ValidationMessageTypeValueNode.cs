using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a value node for a ValidationMessageTypeDataContract enumeration.
    /// </summary>
    [Serializable]
    public class ValidationMessageTypeValueNode : EnumValueNodeBase<ValidationMessageTypeDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the ValidationMessageTypeValueNode class.
        /// </summary>
        public ValidationMessageTypeValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the ValidationMessageTypeValueNode class with a value.
        /// </summary>
        /// <param name="value">The value to use.</param>
        public ValidationMessageTypeValueNode(ValidationMessageTypeDataContract value) : base(value) { }

        #region Comparison Operators

        /// <summary>
        /// Compares the two objects for equality.
        /// </summary>
        /// <param name="v1">The object on the left hand side of the equality comparison.</param>
        /// <param name="v2">The object on the right hand side of the equality comparison.</param>
        /// <returns>True if the objects are equal.</returns>
        public static bool operator ==(ValidationMessageTypeValueNode v1, string v2)
        {
            // A null node or a node without a value falls through to the checks below, so it
            // equals a null, empty or blank string.
            if (((object)v1) != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws for a name or number it
                        // cannot parse, so a non-blank string that is not a member raises an
                        // exception instead of returning false.
                        return v1.Value.Equals((ValidationMessageTypeDataContract)Enum.Parse(typeof(ValidationMessageTypeDataContract), v2));
                    }
                    else
                    {
                        // A node with a value never equals a null, empty or blank string.
                        return false;
                    }
                }
            }

            // A blank string is treated the same as a missing value, so null == "" and null == "
            // " both hold.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the two objects for non-equality.
        /// </summary>
        /// <param name="v1">The object on the left hand side of the non-equality comparison.</param>
        /// <param name="v2">The object on the right hand side of the non-equality comparison.</param>
        /// <returns>True if the objects are not equal.</returns>
        public static bool operator !=(ValidationMessageTypeValueNode v1, string v2)
        {
            // This mirrors the equality operator rule for rule, so the two operators always give
            // opposite results for the same inputs.
            if (((object)v1) != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Parsing can throw here just as it can in the equality operator.
                        return !v1.Value.Equals((ValidationMessageTypeDataContract)Enum.Parse(typeof(ValidationMessageTypeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            // A missing node or value differs from any non-blank string, and that string is never
            // parsed, so an invalid name does not throw on this path.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Abstract Member Overrides

        /// <summary>
        /// Gets a hash code for the object.
        /// </summary>
        /// <returns>A hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Tests for equality with another object.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>True if the objects are equal.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }
}
