/*
 * Wraps a VerticalTimelinePositionDataContract enum in a tree value node and lets it be compared
 * directly with a string holding the enum name. A node that is null or has no value equals a null,
 * empty or whitespace string and nothing else. A node with a value is compared with the parsed
 * string. The != operator returns the exact negation of == in every case.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class VerticalTimelinePositionValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract>
    {
        #region Constructor
        public VerticalTimelinePositionValueNode() { }
        public VerticalTimelinePositionValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract value) : base(value) { }
        #endregion // Constructor

        #region Operators
        public static Boolean operator ==(VerticalTimelinePositionValueNode v1, String v2)
        {
            // The object cast makes this a reference null check instead of resolving to a
            // user-defined operator such as this one.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse accepts member names, matched case-sensitively, or numeric
                    // strings. Text matching neither throws ArgumentException rather than
                    // returning false.
                    return v1.Value.Value == (Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract), v2);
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

        public static Boolean operator !=(VerticalTimelinePositionValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value != (Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract), v2);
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

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion // Operators
    }
}
