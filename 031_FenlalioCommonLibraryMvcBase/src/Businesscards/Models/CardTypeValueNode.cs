/*
 * Wraps a CardTypeValueNode value as a serializable tree node and lets it be compared with a
 * string that names a CardTypeDataContract member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CardTypeValueNode : EnumValueNodeBase<CardTypeDataContract>
    {
        public CardTypeValueNode() : base() { }
        public CardTypeValueNode(CardTypeDataContract value) : base(value) { }
        #region overrides
        /// <summary>
        /// A node with no value equals only a null or blank string. A node with a value equals a
        /// non-blank string that Enum.Parse maps to the same member, and an unknown name makes
        /// Enum.Parse throw.
        /// </summary>
        public static bool operator ==(CardTypeValueNode v1, string v2)
        {
            // Casting to object makes the null test a reference check rather than a call into this
            // class's string operators.
            if ((object)v1 != null
                && v1.Value != null
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((CardTypeDataContract)Enum.Parse(typeof(CardTypeDataContract), v2));
                }
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gives the exact negation of == in every case, including a blank string and a missing
        /// value.
        /// </summary>
        public static bool operator !=(CardTypeValueNode v1, string v2)
        {
            if ((object)v1 != null
                && v1.Value != null
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((CardTypeDataContract)Enum.Parse(typeof(CardTypeDataContract), v2));
                }
                else
                    return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Both keep the base behaviour, so comparisons between two nodes are unaffected by the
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
        #endregion overrides
    }
}
