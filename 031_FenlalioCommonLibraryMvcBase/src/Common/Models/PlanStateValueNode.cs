/*
 * Wraps a nullable PlanStateDataContract as a tree value node and adds operators for comparing a
 * node with a string naming a plan state. A null node and a node without a value both count as
 * empty, and they match a null, empty or whitespace string. Any other string is converted with
 * Enum.Parse and then compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class PlanStateValueNode : EnumValueNodeBase<PlanStateDataContract>
    {
        public PlanStateValueNode()
        {
        }
        public PlanStateValueNode(PlanStateDataContract value) : base(value)
        {
        }

        public static bool operator ==(PlanStateValueNode v1, string v2)
        {
            // The cast to object makes this a plain reference check, so it does not call this
            // operator again with a null string.
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    // Enum.Parse is case-sensitive here and throws for a string that is neither a
                    // member name nor a number, so an unknown name raises an exception rather than
                    // giving false.
                    return v1.Value.Value.Equals((PlanStateDataContract)Enum.Parse(typeof(PlanStateDataContract), v2)); // compare both
                }
                else
                    return false;
            }
            else // doesnt have value
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true; // both are null
            }

            return false;
        }
        public static bool operator !=(PlanStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return !v1.Value.Value.Equals((PlanStateDataContract)Enum.Parse(typeof(PlanStateDataContract), v2)); // compare both
                }
                else
                    return true;
            }
            else // doesnt have value
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
            }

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
