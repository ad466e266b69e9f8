/*
 * Wraps an ItemIntegrationStateEnumDataContract value in a value node and adds comparison against
 * a member name given as a string. Each comparison parses the string with Enum.Parse, so a name
 * that is not a member of the enum throws an exception rather than comparing unequal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ItemIntegrationStateEnumValueNode
        : EnumValueNodeBase<ItemIntegrationStateEnumDataContract>
    {
        #region Public Methods

        public ItemIntegrationStateEnumValueNode()
            : base()
        {
        }

        public ItemIntegrationStateEnumValueNode(ItemIntegrationStateEnumDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Null and valueless nodes are treated alike and equal only a null, empty or whitespace
        /// string. For example, a valueless node compared with "  " gives true, while a node
        /// holding a value compared with "" gives false without parsing.
        /// </summary>
        public static bool operator ==(ItemIntegrationStateEnumValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ItemIntegrationStateEnumDataContract)Enum.Parse(typeof(ItemIntegrationStateEnumDataContract), v2));
                return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Mirrors ==: a valueless node differs from any non-blank string without parsing it, and a
        /// node with a value differs from any blank string.
        /// </summary>
        public static bool operator !=(ItemIntegrationStateEnumValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value.Equals((ItemIntegrationStateEnumDataContract)Enum.Parse(typeof(ItemIntegrationStateEnumDataContract), v2)));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Equals and GetHashCode only defer to the base; the string operators do not route through
        /// them.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }
}
