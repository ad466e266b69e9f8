/*
 * Wraps a CardLocationDataContract value as a serializable tree node and lets it be compared with
 * a string that names an enum member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CardLocationValueNode : EnumValueNodeBase<CardLocationDataContract>
    {
        public CardLocationValueNode() : base() { }
        public CardLocationValueNode(CardLocationDataContract value) : base(value) { }
        #region overrides
        /// <summary>
        /// A node with no value equals only a null or blank string. A node with a value equals a
        /// non-blank string that Enum.Parse turns into the same member, and Enum.Parse throws on a
        /// name it cannot match.
        /// </summary>
        public static bool operator ==(CardLocationValueNode v1, string v2)
        {
            // Casting to object makes the null test a plain reference check rather than a call
            // into the string operators declared here.
            if ((object)v1 != null
                && v1.Value != null
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((CardLocationDataContract)Enum.Parse(typeof(CardLocationDataContract), v2));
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
        public static bool operator !=(CardLocationValueNode v1, string v2)
        {
            if ((object)v1 != null
                && v1.Value != null
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((CardLocationDataContract)Enum.Parse(typeof(CardLocationDataContract), v2));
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
        /// Both keep the base behaviour; the custom operators only change comparisons with strings.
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
