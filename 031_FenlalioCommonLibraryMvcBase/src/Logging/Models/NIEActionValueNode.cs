/*
 * Wraps an NIEActionDataContract value in a serializable enum value node, and adds operators that
 * compare the node directly with a string holding a member name. Equals and GetHashCode only call
 * the base versions, so comparisons between two nodes keep the base behavior.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class NIEActionValueNode : EnumValueNodeBase<NIEActionDataContract>
    {
        public NIEActionValueNode()
        {
        }
        public NIEActionValueNode(NIEActionDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node, or a node without a value, equals only a null, empty or whitespace string.
        /// A node with a value equals a non-blank string only when the case-sensitive Enum.Parse
        /// gives the same member. A name that is not a member makes Enum.Parse throw
        /// ArgumentException. Example: a set node compared with "" gives false.
        /// </summary>
        public static bool operator ==(NIEActionValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((NIEActionDataContract)Enum.Parse(typeof(NIEActionDataContract), v2));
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
        /// Returns the exact opposite of == for every input; for example, a null node compared with
        /// a non-blank string gives true without parsing it.
        /// </summary>
        public static bool operator !=(NIEActionValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((NIEActionDataContract)Enum.Parse(typeof(NIEActionDataContract), v2));
                return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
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
