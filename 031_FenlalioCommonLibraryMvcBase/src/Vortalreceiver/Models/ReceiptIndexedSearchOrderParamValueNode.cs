using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// This is the generated class for ReceiptIndexedSearchOrderParamValueNode. 
    /// </summary>
    [Serializable()]
    public class ReceiptIndexedSearchOrderParamValueNode : EnumValueNodeBase<ReceiptIndexedSearchOrderParamDataContract>
    {
        public ReceiptIndexedSearchOrderParamValueNode() : base() { }

        public ReceiptIndexedSearchOrderParamValueNode(ReceiptIndexedSearchOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// Implements the operator ==. Override necessary for string comparison.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>Result of the operator ==</returns>
        public static bool operator ==(ReceiptIndexedSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object avoids calling this overloaded == again for the null test.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // A string that is not a member name makes Enum.Parse throw, so callers
                        // should pass names of ReceiptIndexedSearchOrderParamDataContract only.
                        return v1.Value.Value.Equals((ReceiptIndexedSearchOrderParamDataContract)Enum.Parse(typeof(ReceiptIndexedSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // When no order is set, the node equals a null or whitespace string, for example
            // OrderParam == "" gives true.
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
        public static bool operator !=(ReceiptIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // This is the logical inverse of == for every input that does not throw.
                        return !v1.Value.Value.Equals((ReceiptIndexedSearchOrderParamDataContract)Enum.Parse(typeof(ReceiptIndexedSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // A node that is unset differs only from non-blank strings.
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
            // These overrides just pass through to the base class; the string operators above do
            // not change equality between two nodes.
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
