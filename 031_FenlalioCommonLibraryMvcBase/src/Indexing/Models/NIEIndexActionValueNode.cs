/*
 * Wraps a nullable NIEIndexActionDataContract enum value as a tree value node, and lets it be
 * compared directly against an enum member's name given as a string.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class NIEIndexActionValueNode : EnumValueNodeBase<NIEIndexActionDataContract>
    {
        public NIEIndexActionValueNode()
        {
        }

        public NIEIndexActionValueNode(NIEIndexActionDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node, or a node with no value, equals only a null, empty or whitespace string.
        /// Otherwise the string is parsed with Enum.Parse, which throws on a name it does not
        /// recognise. A set node compared with an unknown name therefore raises an exception rather
        /// than returning false.
        /// </summary>
        public static bool operator ==(NIEIndexActionValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((NIEIndexActionDataContract)Enum.Parse(typeof(NIEIndexActionDataContract), v2));
                }

                return false;
            }

            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Mirrors == case by case, with each result negated, including the exception on an unknown
        /// name.
        /// </summary>
        public static bool operator !=(NIEIndexActionValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((NIEIndexActionDataContract)Enum.Parse(typeof(NIEIndexActionDataContract), v2));
                }

                return true;
            }

            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Both overrides defer to the base comparison, not to the string comparison defined above.
        /// </summary>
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
