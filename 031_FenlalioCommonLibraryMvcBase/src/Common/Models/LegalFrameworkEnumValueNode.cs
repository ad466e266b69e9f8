/*
 * Wraps a LegalFrameworkEnumDataContract value in an enum value node and lets it be compared with
 * a member name as a string through == and !=. The operators parse the string into the enum and
 * compare the result with the node's stored value. A null node or a null value is treated as
 * matching a blank string.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LegalFrameworkEnumValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.LegalFrameworkEnumDataContract>
    {
        public LegalFrameworkEnumValueNode()
        {
        }

        public LegalFrameworkEnumValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.LegalFrameworkEnumDataContract value)
            : base(value)
        {
        }
        public static bool operator ==(LegalFrameworkEnumValueNode v1, string v2)
        {
            // For example, a node holding a member and compared with that member's exact name
            // gives true, while the same node compared with "" or whitespace gives false. A
            // non-blank string that names no member makes Enum.Parse throw rather than return
            // false.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Common.LegalFrameworkEnumDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.LegalFrameworkEnumDataContract), v2));
                return false;
            }
            else
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;                
        }
        public static bool operator !=(LegalFrameworkEnumValueNode v1, string v2)
        {
            // This operator returns the exact negation of == for every combination, so a null node
            // compared with a blank string counts as equal.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Common.LegalFrameworkEnumDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.LegalFrameworkEnumDataContract), v2));
                return true;
            }
            else
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
        }
        /// <summary>
        /// Both overrides defer to the base, so the string operators above take no part in Equals
        /// or hashing.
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
