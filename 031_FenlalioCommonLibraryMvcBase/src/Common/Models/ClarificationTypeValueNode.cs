/*
 * Lets a nullable clarification-type enum value, held in a tree value node, be compared with a
 * member name given as a string. A missing node or value matches only a null or whitespace string.
 * A present value matches a string that Enum.Parse turns into an equal enum value, and never
 * matches a blank one. The != operator gives the exact negation of == in every branch.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class ClarificationTypeValueNode : EnumValueNodeBase<ClarificationTypeDataContract>
    {
        #region constructors
        public ClarificationTypeValueNode()
            : base()
        {

        }

        public ClarificationTypeValueNode(ClarificationTypeDataContract value)
            : base(value)
        {

        }

		#endregion

        #region operators

        public static bool operator ==(ClarificationTypeValueNode v1, string v2)
        {
            // The cast to object keeps this a plain reference comparison rather than a recursive
            // call into this operator.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // A string that names no member makes Enum.Parse throw instead of returning
                    // false.
                    return v1.Value.Value.Equals((ClarificationTypeDataContract)Enum.Parse(typeof(ClarificationTypeDataContract), v2));
                }

                return false;
            }
            else
            {
                // For example, a null node with a string of spaces gives true, while the same node
                // with a member name gives false.
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                return false;
            }
        }

        public static bool operator !=(ClarificationTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value.Equals((ClarificationTypeDataContract)Enum.Parse(typeof(ClarificationTypeDataContract), v2)));
                }

                return true;

            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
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

        #endregion
    }
}
