/*
 * Wraps a nullable BTBillingStateDataContract enum value in a serializable tree value node. It
 * adds == and != operators that compare the node against an enum member name given as a string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class BTBillingStateValueNode : EnumValueNodeBase<BTBillingStateDataContract>
    {
        public BTBillingStateValueNode() : base() { }

        public BTBillingStateValueNode(BTBillingStateDataContract value) : base(value) { }

        public static bool operator ==(BTBillingStateValueNode v1, string v2)
        {
            // Casting to object makes this a plain reference null check instead of a call back
            // into these string operators. A null node and a node without a value are treated
            // alike.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((BTBillingStateDataContract)Enum.Parse(typeof(BTBillingStateDataContract), v2));
                return false;
            }
            else
            {
                // An empty node equals only a blank string, so null == "  " is true, while null ==
                // "X" is false without parsing.
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Every branch returns the exact negation of the matching == branch.
        /// </summary>
        public static bool operator !=(BTBillingStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((BTBillingStateDataContract)Enum.Parse(typeof(BTBillingStateDataContract), v2));
                return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Equals and GetHashCode keep the base behaviour; the string operators do not change
        /// object equality.
        /// </summary>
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
