using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2OrderParamValueNode class.
    /// Value node class for "POTSearchV2OrderParamDataContract".
    /// </summary>
    [Serializable]
    public class POTSearchV2OrderParamValueNode : EnumValueNodeBase<POTSearchV2OrderParamDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2OrderParamValueNode"/> class.
        /// </summary>
        public POTSearchV2OrderParamValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2OrderParamValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public POTSearchV2OrderParamValueNode(POTSearchV2OrderParamDataContract value) : base(value) { }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(POTSearchV2OrderParamValueNode v1, string v2)
        {
            // A null node, or a node with no value, is treated as empty. Empty matches only a
            // null, empty or whitespace string. For example, an unset node compared with "  "
            // returns true.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException if the string
                    // names no member. It also accepts numeric strings, so "1" is compared by the
                    // underlying value.
                    return v1.Value.Value.Equals((POTSearchV2OrderParamDataContract)Enum.Parse(typeof(POTSearchV2OrderParamDataContract), v2));
                }
                else
                {
                    // A set node never equals a blank string.
                    return false;
                }    
            }
            else
            {
                if(string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(POTSearchV2OrderParamValueNode v1, string v2)
        {
            // This operator mirrors == in every branch, so for any inputs (v1 != s) is the same as
            // !(v1 == s), including the exception for an unknown name.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((POTSearchV2OrderParamDataContract) Enum.Parse(typeof (POTSearchV2OrderParamDataContract), v2));
                }
                else
                {
                    // A set node always differs from a blank string.
                    return true;
                }
            }
            else
            {
                // An unset or null node differs from any non-blank string.
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // These overrides only delegate to the base, and exist because the class defines ==
            // and != and the language expects Equals and GetHashCode to be overridden alongside
            // them. The string operators are not used by Equals.
            return base.Equals(obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
