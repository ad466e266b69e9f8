using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// This is the generated class for ReceiptEventValueNode. 
    /// </summary>
    [Serializable()]
    public class ReceiptEventValueNode : EnumValueNodeBase<ReceiptEventDataContract>
    {
        public ReceiptEventValueNode() : base() { }

        public ReceiptEventValueNode(ReceiptEventDataContract value) : base(value) { }

        /// <summary>
        /// Implements the operator ==. Override necessary for string comparison.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>Result of the operator ==</returns>
        public static bool operator ==(ReceiptEventValueNode v1, string v2)
        {
            // The cast to object keeps this null check from calling this same overloaded operator
            // again.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse matches names case-sensitively and throws for text that is no
                        // enum name, so an unknown string fails here instead of returning false.
                        return v1.Value.Value.Equals((ReceiptEventDataContract)Enum.Parse(typeof(ReceiptEventDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // A null node, or a node with no value, counts as equal to a null, empty or whitespace
            // string, so an unset filter equals "".
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Implements the operator !=. Override necessary for string comparison.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>Result of the operator !=</returns>
        public static bool operator !=(ReceiptEventValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // This mirrors ==, so for any input that does not throw, != gives the
                        // opposite result.
                        return !v1.Value.Value.Equals((ReceiptEventDataContract)Enum.Parse(typeof(ReceiptEventDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // A missing node or value differs from any non-blank string and equals a blank one.
            if (!string.IsNullOrWhiteSpace(v2))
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
            // GetHashCode and Equals only defer to the base class; they are declared so the class
            // compiles cleanly next to the custom == and != operators.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
