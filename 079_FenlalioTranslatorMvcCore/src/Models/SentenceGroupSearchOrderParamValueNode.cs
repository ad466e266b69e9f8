/*
 * Value node holding an optional SentenceGroupSearchOrderParamDataContract, with operators that
 * compare it to a member name written as a string. A null node, a node whose Value is null, and a
 * blank or whitespace string all count as the same empty state. Any non-blank string is parsed
 * with Enum.Parse before the comparison. Equals and GetHashCode only call the base, so comparing
 * two nodes is unaffected by these string operators.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchOrderParamValueNode : EnumValueNodeBase<SentenceGroupSearchOrderParamDataContract>
    {
        public SentenceGroupSearchOrderParamValueNode()
        {
        }

        public SentenceGroupSearchOrderParamValueNode(SentenceGroupSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Outcomes are as follows. Null node or null Value against a blank string gives true. A
        /// set Value against a blank string gives false. Null node or null Value against a
        /// non-blank string gives false. Otherwise the parsed member is compared to Value.
        /// </summary>
        public static bool operator ==(SentenceGroupSearchOrderParamValueNode v1, string v2)
        {


            // The cast to object makes this a reference null test instead of a call back into an
            // equality operator.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse with no ignoreCase flag matches case-sensitively and throws
                        // ArgumentException for text that names no member. Unrecognised input
                        // therefore raises an exception instead of returning false.
                        return v1.Value.Value.Equals((SentenceGroupSearchOrderParamDataContract)Enum.Parse(typeof(SentenceGroupSearchOrderParamDataContract), v2));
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
        /// Each branch returns the opposite of the matching branch in == above. Both operators must
        /// be edited together to keep a != b equal to !(a == b).
        /// </summary>
        public static bool operator !=(SentenceGroupSearchOrderParamValueNode v1, string v2)
        {


            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((SentenceGroupSearchOrderParamDataContract)Enum.Parse(typeof(SentenceGroupSearchOrderParamDataContract), v2));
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
        /// Node-to-node equality is whatever the base class defines. The string operators above
        /// play no part in it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
