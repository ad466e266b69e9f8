/*
 * Enum value node for the working-days setting, comparable directly against a string that names an
 * enum member. Empty nodes and blank strings count as equal.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleSpecificWorkingDaysValueNode : EnumValueNodeBase<DateRuleSpecificWorkingDaysDataContract>
    {
        public DateRuleSpecificWorkingDaysValueNode() : base()
        {
        }

        public DateRuleSpecificWorkingDaysValueNode(DateRuleSpecificWorkingDaysDataContract value) : base(value)
        {
        }

        /// <summary>
        /// An empty node (null, or holding no value) equals only a null or whitespace string. A
        /// node holding a value never equals a blank string. Otherwise the string is parsed as an
        /// enum member and compared; Enum.Parse throws if it names no member.
        /// </summary>
        public static bool operator ==(DateRuleSpecificWorkingDaysValueNode v1, String v2)
        {
            // ReferenceEquals keeps this null test from going back through the string operator.
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((DateRuleSpecificWorkingDaysDataContract) Enum.Parse(typeof(DateRuleSpecificWorkingDaysDataContract), v2));
                }

                return false;
            }
            else if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact negation of the == operator above, built from the same case split. For example, an
        /// empty node compared with "" gives false here because == gives true.
        /// </summary>
        public static bool operator !=(DateRuleSpecificWorkingDaysValueNode v1, String v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((DateRuleSpecificWorkingDaysDataContract) Enum.Parse(typeof(DateRuleSpecificWorkingDaysDataContract), v2));
                }

                return true;
            }
            else if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hashing and equality defer to the base, so node-to-node comparison is unaffected by the
        /// string operators.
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
