/*
 * Holds an optional PreOrPostLoginDataContract value as a tree value node and lets code compare it
 * directly with a member name given as a string. An empty string (null, empty or whitespace)
 * matches only a node that is null or has no value. A non-empty string is converted with
 * Enum.Parse and compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class PreOrPostLoginValueNode : EnumValueNodeBase<PreOrPostLoginDataContract>
    {
        public PreOrPostLoginValueNode()
        {
        }
        public PreOrPostLoginValueNode(PreOrPostLoginDataContract value) : base(value)
        {
        }

        public static bool operator ==(PreOrPostLoginValueNode v1, string v2)
        {
            // Casting to object keeps this a reference null check; otherwise it would resolve to
            // this same string operator.
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return v1.Value.Value.Equals((PreOrPostLoginDataContract)Enum.Parse(typeof(PreOrPostLoginDataContract), v2)); // compare both
                }
                else
                    return false;
            }
            else // doesnt have value
            {
                // Example: a node whose Value is null compared with "  " gives == true and !=
                // false, while any non-blank string gives == false and != true.
                if (String.IsNullOrWhiteSpace(v2))
                    return true; // both are null
            }

            return false;
        }
        public static bool operator !=(PreOrPostLoginValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return !v1.Value.Value.Equals((PreOrPostLoginDataContract)Enum.Parse(typeof(PreOrPostLoginDataContract), v2)); // compare both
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
