/*
 * Holds an optional single-precision float that is parsed from text in the current user's culture
 * and compared against strings through IComparableActionsValueNode. Values carry about seven
 * significant digits, so both parsing paths round to the nearest float before storing or
 * comparing. A blank string or an empty node orders below any number.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
    public class FloatValueNode : NullableValueNode<float>, INumericValueWrapper, IComparableActionsValueNode
    {
		public FloatValueNode() : base() { }

		public FloatValueNode(float value) : base(value) { }

		protected override void SetValueFromStringInternal(string value)
        {

            // Parses with NumberStyles.Number under the user's culture code, so group separators
            // and a sign pass but an exponent throws FormatException.
            Value = float.Parse(value, System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo(UserContext.CurrentUserContext.CultureCode));
        }

        public string ToNumericString(IFormatProvider provider)
        {
            // An empty node gives null; otherwise INumericValueWrapperHelper formats the value
            // with the given provider.
            if (!HasValue)
                return null;

            return INumericValueWrapperHelper.ToNumericString(Value, provider);
        }

        /// <summary>
        /// Compares the FloatValueNode value with a string passed.
        /// </summary>
        public bool Equal(string v2)
        {
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // float.Parse uses the thread culture. Rounding can make distinct strings
                    // compare equal: "16777217" parses to 16777216, so a node holding 16777216
                    // equals it. Two blanks are equal.
                    return this.Value == float.Parse(v2);
                }
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Compares the FloatValueNode value with a string passed
        /// </summary>
        public bool Bigger(string v2)
        {
            // A blank v2 ranks below any number, so a present value is bigger; an empty node is
            // never bigger.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value > float.Parse(v2);
                }
                else
                    return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Compares the FloatValueNode value with a string passed
        /// </summary>
        public bool Smaller(string v2)
        {
            // An empty node is smaller than any non-blank v2; no value is smaller than a blank.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value < float.Parse(v2);
                }
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return false;
                else
                    return true;
            }


        }

        /// <summary>
        /// Compares the FloatValueNode value with a string passed
        /// </summary>
        public bool SmallerOrEqual(string v2)
        {
            // An empty node satisfies this for any v2; a present value never does against a blank.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value <= float.Parse(v2);
                }
                else
                    return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Compares the FloatValueNode value with a string passed
        /// </summary>
        public bool BiggerOrEqual(string v2)
        {
            // Two blanks count as equal and pass; an empty node fails against any non-blank v2.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value >= float.Parse(v2);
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
    }
}
