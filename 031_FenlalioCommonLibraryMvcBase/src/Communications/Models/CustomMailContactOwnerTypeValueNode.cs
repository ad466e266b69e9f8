/*
 * Wraps a CustomMailContactOwnerTypeDataContract enum value as a tree-model node and adds == and
 * != against an enum name string. Blank strings, null nodes and nodes with no value are treated as
 * the same empty state and compare equal. Any other string is parsed into the enum and compared
 * with the stored value, and the two operators always return opposite results.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomMailContactOwnerTypeValueNode : EnumValueNodeBase<CustomMailContactOwnerTypeDataContract>
    {

        public CustomMailContactOwnerTypeValueNode():base()
        {
        }

        public CustomMailContactOwnerTypeValueNode(CustomMailContactOwnerTypeDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(CustomMailContactOwnerTypeValueNode v1, string v2)
        {
            // Casting to object makes this a reference null test, since v1 != null would otherwise
            // pick this class's own string operator.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws when the name is not defined in the enum, so an
                    // unrecognised owner type string does not quietly compare unequal.
                    return v1.Value.Value.Equals((CustomMailContactOwnerTypeDataContract)Enum.Parse(typeof(CustomMailContactOwnerTypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // Example: a null node compared with an empty string is equal.
                return true;
            }
            return false;
        }

        public static bool operator !=(CustomMailContactOwnerTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((CustomMailContactOwnerTypeDataContract)Enum.Parse(typeof(CustomMailContactOwnerTypeDataContract), v2));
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
