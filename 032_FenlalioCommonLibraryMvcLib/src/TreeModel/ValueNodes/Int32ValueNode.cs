/*
 * Nullable 32-bit integer node that can be parsed from culture-formatted text, rendered as a
 * numeric string, and compared against string operands. In each comparison, a missing value and a
 * blank operand count as "empty", and empty orders below every number. For example, 7 against ""
 * is Bigger, empty against "3" is Smaller, and empty against "" is Equal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class Int32ValueNode : NullableValueNode<Int32>, INumericValueWrapper, IComparableActionsValueNode
	{

		public Int32ValueNode()
			: base()
		{ }

		public Int32ValueNode(Int32 value)
			: base(value)
		{ }

		/// <summary>
		/// NumberStyles.Number accepts group separators, a sign and surrounding whitespace under
		/// MvcCultureHelper.Current, so "1,234" yields 1234 under en-US. Text beyond the Int32
		/// range throws OverflowException.
		/// </summary>
		protected override void SetValueFromStringInternal(string value)
		{
			Value = Int32.Parse(value, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current);
		}

        public string ToNumericString(IFormatProvider provider)
        {
            // A node with no value renders as null, so callers must handle null.
            if (!HasValue)
            {
                return null;
            }

            return INumericValueWrapperHelper.ToNumericString(Value, provider);
        }

       

        #region IComparableActionsValueNode Members

        /// <summary>
        /// The operand is parsed by Int32.Parse with the thread culture and integer style, so
        /// "1,234" is rejected here even though SetValueFromStringInternal accepts it.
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
        /// A value beats a blank operand, and an empty node is never bigger.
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
        /// An empty node is smaller than any non-blank operand, but not smaller than a blank one.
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
        /// An empty node is smaller or equal to anything.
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
        /// An empty node is bigger or equal only to a blank operand.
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
