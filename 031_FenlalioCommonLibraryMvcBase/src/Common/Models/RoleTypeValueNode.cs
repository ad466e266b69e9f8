/*
 * Holds an optional RoleTypeDataContract as a tree value node and supports == and != against a
 * string naming a role type. A null node or a node with no value is equal to a null, empty or
 * whitespace string. Other strings are converted with Enum.Parse and compared with the stored
 * value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class RoleTypeValueNode : EnumValueNodeBase<RoleTypeDataContract>
    {
        public RoleTypeValueNode()
        {
        }
        public RoleTypeValueNode(RoleTypeDataContract value) : base(value)
        {
        }

        public static bool operator ==(RoleTypeValueNode v1, string v2)
        {
            // The cast to object makes this a reference null check so that this string operator is
            // not called again.
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    // Enum.Parse is case-sensitive and throws for text that is neither a member
                    // name nor a number, so an unknown role name causes an exception rather than
                    // false.
                    return v1.Value.Value.Equals((RoleTypeDataContract)Enum.Parse(typeof(RoleTypeDataContract), v2)); // compare both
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
        public static bool operator !=(RoleTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return !v1.Value.Value.Equals((RoleTypeDataContract)Enum.Parse(typeof(RoleTypeDataContract), v2)); // compare both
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
