/*
 * Wraps a VerticalTimelineTypeDataContract enum in a tree value node with == and != operators
 * against a string. For example, a node without a value equals null or "  " but not a member name,
 * and a node with a value never equals a blank string. Otherwise the string is parsed to the enum
 * and compared, and != always returns the negation of ==.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class VerticalTimelineTypeValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract>
    {
        #region Constructor
        public VerticalTimelineTypeValueNode() { }
        public VerticalTimelineTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract value) : base(value) { }
        #endregion // Constructor

        #region Operators
        public static Boolean operator ==(VerticalTimelineTypeValueNode v1, String v2)
        {
            // Casting to object forces a reference comparison, so the null test does not call back
            // into these string operators.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Parsing is case-sensitive and also takes numeric strings. Unmatched text
                    // throws ArgumentException from Enum.Parse.
                    return v1.Value.Value == (Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract), v2);
                }
                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        public static Boolean operator !=(VerticalTimelineTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value != (Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract), v2);
                }
                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode keep the base behaviour; the string operators do not alter them.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion // Operators
    }
}
