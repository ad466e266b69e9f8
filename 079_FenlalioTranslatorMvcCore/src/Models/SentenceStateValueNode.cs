/*
 * Enum value node for a sentence state, with == and != operators that compare it to a string, such
 * as one used in a view. A non-blank string is converted with Enum.Parse and compared with the
 * node's value. A null node, or one without a value, equals only a null, empty or whitespace
 * string. Equals and GetHashCode just delegate to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceStateValueNode : EnumValueNodeBase<SentenceStateDataContract>
    {
        public SentenceStateValueNode() { }
        public SentenceStateValueNode(SentenceStateDataContract value) : base(value) { }

        /// <summary>
        /// Allows string comparison in views.
        /// </summary>
        public static bool operator ==(SentenceStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // A name that is not a member makes Enum.Parse throw ArgumentException rather
                    // than return false.
                    return v1.Value.Value.Equals((SentenceStateDataContract)Enum.Parse(typeof(SentenceStateDataContract), v2));
                }
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // A missing node or value matches a blank string, so a null node compared with "
                // " gives true.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Allows string comparison in views.
        /// </summary>
        public static bool operator !=(SentenceStateValueNode v1, string v2)
        {
            // The exact inverse of ==: a node with a value against a blank string gives true, and
            // a null node against a blank string gives false.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SentenceStateDataContract)Enum.Parse(typeof(SentenceStateDataContract), v2));
                }
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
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
