/*
 * Wraps an IdErrorDataContract enum in a value node and lets it be compared with an enum member
 * name given as a string. Each comparison parses the string with Enum.Parse, so a name that is not
 * a member throws instead of comparing unequal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class IdErrorValueNode
        : EnumValueNodeBase<IdErrorDataContract>
    {
        #region Public Methods

        public IdErrorValueNode()
            : base()
        {
        }

        public IdErrorValueNode(IdErrorDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node and a node without a value are treated alike: they equal only a null, empty
        /// or whitespace string, while a node holding a value never equals such a string.
        /// </summary>
        public static bool operator ==(IdErrorValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((IdErrorDataContract)Enum.Parse(typeof(IdErrorDataContract), v2));
                return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Returns the negation of == in every case, including the blank-string and valueless
        /// cases.
        /// </summary>
        public static bool operator !=(IdErrorValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value.Equals((IdErrorDataContract)Enum.Parse(typeof(IdErrorDataContract), v2)));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Defers to the base, keeping hashing consistent with the base Equals rather than with the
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

        #endregion
    }
}
