/*
 * Wraps an ItemTypeEnumDataContract value in a value node and lets it be compared with a member
 * name given as a string. Each comparison parses that string with Enum.Parse, so an unknown name
 * throws rather than comparing unequal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ItemTypeEnumValueNode
        : EnumValueNodeBase<ItemTypeEnumDataContract>
    {
        #region Public Methods

        public ItemTypeEnumValueNode()
            : base()
        {
        }

        public ItemTypeEnumValueNode(ItemTypeEnumDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node or one without a value equals only a null, empty or whitespace string; a
        /// node holding a value equals a string only when the parsed member matches its value.
        /// </summary>
        public static bool operator ==(ItemTypeEnumValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ItemTypeEnumDataContract)Enum.Parse(typeof(ItemTypeEnumDataContract), v2));
                return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Returns the negation of == for every combination of node state and string.
        /// </summary>
        public static bool operator !=(ItemTypeEnumValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value.Equals((ItemTypeEnumDataContract)Enum.Parse(typeof(ItemTypeEnumDataContract), v2)));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode only defer to the base, so they are untouched by the string
        /// operators above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }
}
