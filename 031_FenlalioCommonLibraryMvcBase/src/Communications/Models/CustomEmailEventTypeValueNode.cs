/*
 * Wraps a CustomEmailEventTypeDataContract enum value as a tree-model node that can be compared
 * with an enum name string. A null node, a node with no value and a blank string all count as
 * "nothing" and equal one another; otherwise the string is parsed and compared with the stored
 * value, and != is the exact negation of ==.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomEmailEventTypeValueNode : EnumValueNodeBase<CustomEmailEventTypeDataContract>
    {

        public CustomEmailEventTypeValueNode():base()
        {
        }

        public CustomEmailEventTypeValueNode(CustomEmailEventTypeDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(CustomEmailEventTypeValueNode v1, string v2)
        {
            // The (object) cast keeps the null check a reference test instead of calling this
            // string operator again.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws on a name the enum does not define, so an unrecognised
                    // string ends in an exception rather than false.
                    return v1.Value.Value.Equals((CustomEmailEventTypeDataContract)Enum.Parse(typeof(CustomEmailEventTypeDataContract), v2));
                }
                else
                {
                    // Example: a node holding a value compared with null or whitespace is unequal.
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(CustomEmailEventTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((CustomEmailEventTypeDataContract)Enum.Parse(typeof(CustomEmailEventTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }

    }
}
