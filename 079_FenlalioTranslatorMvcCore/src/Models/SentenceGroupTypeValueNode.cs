/*
 * Value node for an optional SentenceGroupTypeDataContract, with == and != operators that compare
 * it to a member name given as text. Blank or whitespace text matches only a missing node or a
 * node with no Value. Non-blank text goes through Enum.Parse and is compared with the stored
 * member. Equals and GetHashCode simply call the base, so equality between two nodes follows the
 * base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupTypeValueNode : EnumValueNodeBase<SentenceGroupTypeDataContract>
    {
        public SentenceGroupTypeValueNode()
        {
        }

        public SentenceGroupTypeValueNode(SentenceGroupTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Example: a node with no Value compared with "" is true, compared with "   " is also
        /// true, and compared with any member name is false. A node holding a member compared with
        /// "" is false.
        /// </summary>
        public static bool operator ==(SentenceGroupTypeValueNode v1, string v2)
        {


            // Casting to object forces a plain reference test, so this null check cannot re-enter
            // an equality operator.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Parsing is case-sensitive, and a name that is not a member makes
                        // Enum.Parse throw ArgumentException. The caller gets an exception rather
                        // than a false result.
                        return v1.Value.Value.Equals((SentenceGroupTypeDataContract)Enum.Parse(typeof(SentenceGroupTypeDataContract), v2));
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
        /// Every branch returns the inverse of its counterpart in == above. Changing one operator
        /// without the other would break a != b == !(a == b).
        /// </summary>
        public static bool operator !=(SentenceGroupTypeValueNode v1, string v2)
        {


            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((SentenceGroupTypeDataContract)Enum.Parse(typeof(SentenceGroupTypeDataContract), v2));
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

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
