/*
 * Holds a DateTypeDataContract in a serializable enum value node and lets code test it against a
 * member name held in a string. With no value set, the node matches null, empty or whitespace
 * text. With a value set, it matches only text that Enum.Parse turns into the same member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateTypeValueNode : EnumValueNodeBase<DateTypeDataContract>
    {
        public DateTypeValueNode()
        {
        }

        public DateTypeValueNode(DateTypeDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(DateTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((DateTypeDataContract)Enum.Parse(typeof(DateTypeDataContract), v2));
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Gives the exact negation of == in every case. For example, an empty node with "" gives
        /// false, and a filled node with "" gives true.
        /// </summary>
        public static bool operator !=(DateTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((DateTypeDataContract)Enum.Parse(typeof(DateTypeDataContract), v2));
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

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
