/*
 * Nullable TimeSpan node with comparison operators against strings; the operand is parsed by
 * TimeSpan.Parse, which throws FormatException on bad text. A null node, a node without a value
 * and a blank operand all count as "empty", and empty orders below every TimeSpan. For example, a
 * node of 00:10:00 compared with "00:05:00" is greater than it, and with "" it is also greater. An
 * empty node compared with "01:00" is less than it, and == treats an empty node and "" as equal.
 * Each operator is written out on its own rather than derived from its complement, so a change to
 * one must be mirrored in the others.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public class TimeSpanTestAttribute : NullableValueNode<TimeSpan>
    {

        protected override void SetValueFromStringInternal(string value)
        {
            Value= TimeSpan.Parse(value);
        }

        public static bool operator ==(TimeSpanTestAttribute v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                // The nested checks let a null node fall through to the same blank-operand test as
                // a node without a value.
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value == TimeSpan.Parse(v2);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Reached only when the node is empty; empty equals empty and nothing else.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool operator !=(TimeSpanTestAttribute v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value != TimeSpan.Parse(v2);
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // Mirrors ==: an empty node differs from any non-blank operand.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public static bool operator >(TimeSpanTestAttribute v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value > TimeSpan.Parse(v2);
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // An empty node is never greater, even than a blank operand.
            return false;
        }
        public static bool operator <(TimeSpanTestAttribute v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value < TimeSpan.Parse(v2);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // An empty node is less than any non-blank operand, but not less than a blank one.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool operator <=(TimeSpanTestAttribute v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value <= TimeSpan.Parse(v2);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // An empty node is less than or equal to every operand.
            return true;
        }

        public static bool operator >=(TimeSpanTestAttribute v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value >= TimeSpan.Parse(v2);
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // An empty node is greater than or equal only to a blank operand.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Overriding Equals and GetHashCode next to == and != avoids the compiler warnings for
        /// that pairing; both simply use the base behaviour.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
