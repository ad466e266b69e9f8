/*
 * Nullable 16-bit integer node that can be parsed from culture-formatted text, rendered as a
 * numeric string, and compared against string operands. In the comparisons, a node without a value
 * and a blank operand both count as "empty", and empty ranks below every number. For example, 5
 * against "" is Bigger and BiggerOrEqual, and empty against "" is Equal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class Int16ValueNode : NullableValueNode<Int16>, INumericValueWrapper, IComparableActionsValueNode
	{

		public Int16ValueNode()
			: base()
		{ }

		public Int16ValueNode(Int16 value)
			: base(value)
		{ }

		/// <summary>
		/// NumberStyles.Number lets group separators and a sign through, so "1,234" parses to 1234
		/// under an en-US culture; out-of-range text such as "40000" throws OverflowException.
		/// </summary>
		protected override void SetValueFromStringInternal(string value)
		{
			Value = Int16.Parse(value, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current);
		}

        public string ToNumericString(IFormatProvider provider) 
        {

            // A node with no value renders as null, not as an empty string, so callers must handle
            // null.
            if (!HasValue)
            {
                return null;
            }

            return INumericValueWrapperHelper.ToNumericString(Value, provider);

        }

        #region IComparableActionsValueNode Members

        /// <summary>
        /// The operand is parsed with Int32.Parse under the thread culture, so a value such as
        /// "40000" parses and is compared after the Int16 is widened. Non-numeric text throws
        /// FormatException.
        /// </summary>
        public bool Equal(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value == Int32.Parse(v2);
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
        /// A present value beats a blank operand, and an empty node is never bigger than anything.
        /// </summary>
        public bool Bigger(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value > Int32.Parse(v2);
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
        /// An empty node is smaller than any non-blank operand, but it is not smaller than a blank
        /// one.
        /// </summary>
        public bool Smaller(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value < Int32.Parse(v2);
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
        /// An empty node is always smaller or equal, whatever the operand.
        /// </summary>
        public bool SmallerOrEqual(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value <= Int32.Parse(v2);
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
        /// An empty node is bigger or equal only to a blank operand, since empty equals empty.
        /// </summary>
        public bool BiggerOrEqual(string v2)
        {
            if (Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value >= Int32.Parse(v2);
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
