/*
 * Wraps an NIEActionResultDataContract value in a serializable enum value node, and adds operators
 * that compare the node directly with a string holding a member name. Equals and GetHashCode only
 * call the base versions, so comparisons between two nodes keep the base behavior.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class NIEActionResultValueNode : EnumValueNodeBase<NIEActionResultDataContract>
    {
        public NIEActionResultValueNode()
        {
        }
        public NIEActionResultValueNode(NIEActionResultDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node, or a node without a value, equals only a null, empty or whitespace string.
        /// A node with a value equals a non-blank string only when Enum.Parse turns that string
        /// into the same member. Enum.Parse is case-sensitive here and throws ArgumentException for
        /// a name that is not a member. Example: a node with no value compared with " " gives true.
        /// </summary>
        public static bool operator ==(NIEActionResultValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((NIEActionResultDataContract)Enum.Parse(typeof(NIEActionResultDataContract), v2));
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
        /// Returns the exact opposite of == for every input; for example, a node with no value
        /// compared with "" gives false.
        /// </summary>
        public static bool operator !=(NIEActionResultValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((NIEActionResultDataContract)Enum.Parse(typeof(NIEActionResultDataContract), v2));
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
