/*
 * Wraps a DateSpecificRuleTypeDataContract value in a serializable tree value node built on
 * EnumValueNodeBase. It adds operators that compare the node with a member name given as text. An
 * empty node equals a blank string, and a filled node equals only the name of its own member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateSpecificRuleTypeValueNode : EnumValueNodeBase<DateSpecificRuleTypeDataContract>
    {
        public DateSpecificRuleTypeValueNode()
        {
        }

        public DateSpecificRuleTypeValueNode(DateSpecificRuleTypeDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(DateSpecificRuleTypeValueNode v1, string v2)
        {
            // The object cast keeps this a plain reference test, because writing v1 != null would
            // call the string operator below and recurse without end.
            if ((object)v1 != null && v1.Value != null)
            {
                // A non-blank text that Enum.Parse cannot read throws an exception here instead of
                // returning false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((DateSpecificRuleTypeDataContract)Enum.Parse(typeof(DateSpecificRuleTypeDataContract), v2));
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public static bool operator !=(DateSpecificRuleTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((DateSpecificRuleTypeDataContract)Enum.Parse(typeof(DateSpecificRuleTypeDataContract), v2));
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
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
