/*
 * Enum value node for the sentence-search order parameter, with == and != operators that compare
 * the node to a string, such as a value written in a view. A non-blank string is converted with
 * Enum.Parse and compared with the node's value. A null node, or one without a value, counts as
 * equal only to a null, empty or whitespace string. Equals and GetHashCode are overridden only to
 * delegate to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchOrderParamValueNode : EnumValueNodeBase<SentenceSearchOrderParamDataContract>
    {
        public SentenceSearchOrderParamValueNode() { }
        public SentenceSearchOrderParamValueNode(SentenceSearchOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// Allows string comparison in views.
        /// </summary>
        public static bool operator ==(SentenceSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for a name
                    // that is not a member, so callers must pass a valid name or number.
                    return v1.Value.Value.Equals((SentenceSearchOrderParamDataContract)Enum.Parse(typeof(SentenceSearchOrderParamDataContract), v2));
                }
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // A missing node or value and a blank string count as equal; for example, a null
                // node compared with "" gives true.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Allows string comparison in views.
        /// </summary>
        public static bool operator !=(SentenceSearchOrderParamValueNode v1, string v2)
        {
            // Mirrors ==, so for any inputs exactly one of the two operators returns true; a null
            // node against "" gives false here.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SentenceSearchOrderParamDataContract)Enum.Parse(typeof(SentenceSearchOrderParamDataContract), v2));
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
