/*
 * Nullable 64-bit integer node that can be parsed from culture-formatted text, rendered as a
 * numeric string, and compared against string operands. In the comparisons, a node without a value
 * and a blank operand both count as "empty", and empty orders below every number. For example, 10
 * against "" is BiggerOrEqual, while empty against "10" is SmallerOrEqual but not Equal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class Int64ValueNode : NullableValueNode<Int64>, INumericValueWrapper, IComparableActionsValueNode
	{
		public Int64ValueNode()
			: base()
		{ }

		public Int64ValueNode(Int64 value)
			: base(value)
		{ }

		/// <summary>
		/// NumberStyles.Number with MvcCultureHelper.Current accepts group separators and a sign,
		/// so "-1,000" parses to -1000 under en-US.
		/// </summary>
		protected override void SetValueFromStringInternal(string value)
		{
			Value = Int64.Parse(value, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current);
		}

        public string ToNumericString(IFormatProvider provider)
        {
            // A missing value renders as null rather than through the helper.
            if (!HasValue)
            {
                return null;
            }

            return INumericValueWrapperHelper.ToNumericString(Value, provider);
        }

        #region IComparableActionsValueNode Members

        /// <summary>
        /// Int64.Parse uses the thread culture and integer style, so separators are rejected and
        /// malformed text throws FormatException. Both sides empty counts as equal.
        /// </summary>
        public bool Equal(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value == Int64.Parse(v2);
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

        /// <summary>
        /// A value beats a blank operand, and an empty node is never bigger.
        /// </summary>
        public bool Bigger(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value > Int64.Parse(v2);
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// An empty node is smaller than any non-blank operand, but not smaller than a blank one.
        /// </summary>
        public bool Smaller(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value < Int64.Parse(v2);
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
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// An empty node is smaller or equal to every operand.
        /// </summary>
        public bool SmallerOrEqual(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value <= Int64.Parse(v2);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// An empty node is bigger or equal only to a blank operand.
        /// </summary>
        public bool BiggerOrEqual(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value >= Int64.Parse(v2);
                }
                else
                {
                    return true;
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
        #endregion 

    }
}
