/*
 * Wraps an optional RequestViewBuyerSideBiddersDataContract as a tree value node and lets callers
 * compare it with the name of a member as a string. A null node or a node without a value matches
 * a null, empty or whitespace string and nothing else. A non-blank string is converted with
 * Enum.Parse before the comparison.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class RequestViewBuyerSideBiddersValueNode : EnumValueNodeBase<RequestViewBuyerSideBiddersDataContract>
    {
        public RequestViewBuyerSideBiddersValueNode()
        {
        }
        public RequestViewBuyerSideBiddersValueNode(RequestViewBuyerSideBiddersDataContract value) : base(value)
        {
        }

        public static bool operator ==(RequestViewBuyerSideBiddersValueNode v1, string v2)
        {
            // The object cast keeps this a reference null test rather than calling this string
            // operator with null.
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return v1.Value.Value.Equals((RequestViewBuyerSideBiddersDataContract)Enum.Parse(typeof(RequestViewBuyerSideBiddersDataContract), v2)); // compare both
                }
                else
                    return false;
            }
            else // doesnt have value
            {
                // Example: a null node against null gives == true and != false; the same node
                // against "X" gives == false and != true, and "X" is never parsed in this case.
                if (String.IsNullOrWhiteSpace(v2))
                    return true; // both are null
            }

            return false;
        }
        public static bool operator !=(RequestViewBuyerSideBiddersValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null) // had a value
            {
                if (!String.IsNullOrWhiteSpace(v2)) // has a value
                {
                    return !v1.Value.Value.Equals((RequestViewBuyerSideBiddersDataContract)Enum.Parse(typeof(RequestViewBuyerSideBiddersDataContract), v2)); // compare both
                }
                else
                    return true;
            }
            else // doesnt have value
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
            }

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
