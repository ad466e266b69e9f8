/*
 * Enum value node for the outbox dashboard sort parameter, followed by a collection of such nodes
 * over the nullable enum. The operators compare a node with a string by parsing the string as an
 * enum name. A null node, or one with a null value, equals only a blank string, and a node with a
 * set value never equals a blank string. Equals and GetHashCode are overridden alongside the
 * operators but simply defer to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
    public class OutboxItemDashboardSearchOrderParamValueNode : EnumValueNodeBase<OutboxItemDashboardSearchOrderParamDataContract>
    {
		public OutboxItemDashboardSearchOrderParamValueNode()
            : base()
        {
        }

		public OutboxItemDashboardSearchOrderParamValueNode(OutboxItemDashboardSearchOrderParamDataContract value)
            : base(value)
        {
        }
        public static bool  operator ==(OutboxItemDashboardSearchOrderParamValueNode v1, string v2)
        {
           // Casting to object makes this a plain reference null check rather than a call to an
           // equality operator of this type.
           if ((object)v1 != null && v1.Value != null)
            {
                // Enum.Parse is case-sensitive and throws ArgumentException for a name not in the
                // enum. A non-blank unknown string therefore raises an exception instead of
                // returning false. Numeric strings also parse.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((OutboxItemDashboardSearchOrderParamDataContract)Enum.Parse(typeof(OutboxItemDashboardSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Mirrors == so that each branch gives the opposite answer for the same node and string.
        /// For example, a null node compared with an empty string gives true for == and false for
        /// !=.
        /// </summary>
        public static bool operator != (OutboxItemDashboardSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((OutboxItemDashboardSearchOrderParamDataContract)Enum.Parse(typeof(OutboxItemDashboardSearchOrderParamDataContract), v2));
                else
                    return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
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

    }

	[Serializable]
    public class OutboxItemDashboardSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<OutboxItemDashboardSearchOrderParamValueNode, OutboxItemDashboardSearchOrderParamDataContract?>
    {
    }

}
