/*
 * Wraps the point activity detail search order enum in a value node that can be compared with a
 * string holding an enum name. The == and != operators parse the string with Enum.Parse. They
 * treat a null node, a node without a value and a blank string as matching one another.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// ValueNode class for the Enum contract '<see cref="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchOrderParamDataContract">PointActivityDetailSearchOrderParamDataContract</see>'
    /// </summary>
    [Serializable]
    public class PointActivityDetailSearchOrderParamValueNode : EnumValueNodeBase<PointActivityDetailSearchOrderParamDataContract>
    {
        public PointActivityDetailSearchOrderParamValueNode()
        {
        }

        public PointActivityDetailSearchOrderParamValueNode(PointActivityDetailSearchOrderParamDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(PointActivityDetailSearchOrderParamValueNode v1, string v2)
        {
            // Casting to object forces a reference test, because v1 != null would otherwise bind
            // to this type's own != operator, since null converts to string.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // An undefined name makes Enum.Parse throw ArgumentException instead of returning
                // false. A node holding a value never matches a blank string, while an empty node
                // == " " is true.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((PointActivityDetailSearchOrderParamDataContract)Enum.Parse(typeof(PointActivityDetailSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public static bool operator !=(PointActivityDetailSearchOrderParamValueNode v1, string v2)
        {
            // Mirrors == case by case, so the result is always its exact negation.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((PointActivityDetailSearchOrderParamDataContract)Enum.Parse(typeof(PointActivityDetailSearchOrderParamDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode only defer to the base, so Equals(object) does not use the string
        /// comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
