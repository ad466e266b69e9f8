/*
 * Keeps an EAuctionStatesDataContract in a serializable enum value node and allows == and !=
 * against a member name in a string. A missing node or value equals only null, empty or whitespace
 * text. A present value equals only text parsing to the same member, for example the member's own
 * name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class EAuctionStatesValueNode : EnumValueNodeBase<EAuctionStatesDataContract>
    {
        public EAuctionStatesValueNode()
        {
        }

        public EAuctionStatesValueNode(EAuctionStatesDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(EAuctionStatesValueNode v1, string v2)
        {
            // Casting to object prevents v1 != null from resolving to this type's string operator,
            // which would call itself.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((EAuctionStatesDataContract)Enum.Parse(typeof(EAuctionStatesDataContract), v2));
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public static bool operator !=(EAuctionStatesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                // Non-blank text naming no member makes Enum.Parse throw rather than yield true.
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((EAuctionStatesDataContract)Enum.Parse(typeof(EAuctionStatesDataContract), v2));
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Equals and GetHashCode only pass through to the base, so they ignore the text
        /// comparison.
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
