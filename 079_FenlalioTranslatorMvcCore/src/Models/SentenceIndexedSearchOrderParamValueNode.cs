/*
 * Value node holding an optional SentenceIndexedSearchOrderParamDataContract, with == and !=
 * operators that compare the held member with a name passed as a string. Null nodes, nodes whose
 * Value is null, and blank or whitespace strings are all treated as one empty state. A non-blank
 * string is converted with Enum.Parse before the comparison. The Equals and GetHashCode overrides
 * only defer to the base, so comparisons between two nodes do not use these operators.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceIndexedSearchOrderParamValueNode : EnumValueNodeBase<SentenceIndexedSearchOrderParamDataContract>
    {
        public SentenceIndexedSearchOrderParamValueNode()
        {
        }

        public SentenceIndexedSearchOrderParamValueNode(SentenceIndexedSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Results are as follows. Empty against blank is true. Empty against a name is false. A
        /// held member against blank is false. A held member against a name is true only when the
        /// parsed name is the same member.
        /// </summary>
        public static bool operator ==(SentenceIndexedSearchOrderParamValueNode v1, string v2)
        {


            // The object cast keeps this a reference test, so it does not invoke an equality
            // operator again.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse here is case-sensitive and throws ArgumentException when the
                        // string names no member. Callers must pass a valid member name or blank
                        // text to avoid an exception.
                        return v1.Value.Value.Equals((SentenceIndexedSearchOrderParamDataContract)Enum.Parse(typeof(SentenceIndexedSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(v2))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The result is the exact inverse of == for every combination of null node, null Value and
        /// blank or non-blank string. Both operators must change together.
        /// </summary>
        public static bool operator !=(SentenceIndexedSearchOrderParamValueNode v1, string v2)
        {


            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((SentenceIndexedSearchOrderParamDataContract)Enum.Parse(typeof(SentenceIndexedSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This just calls the base Equals. The string operators above do not take part in
        /// node-to-node equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
