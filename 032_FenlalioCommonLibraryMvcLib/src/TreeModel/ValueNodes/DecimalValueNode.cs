/*
 * Holds an optional decimal that is filled from text in the current user's culture and compared
 * against strings through IComparableActionsValueNode. SetValueFromStringInternal and the
 * comparison methods parse under different cultures. Every comparison treats a blank string or an
 * empty node as lower than any number. DecimalValueNodeCollection groups such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
    public class DecimalValueNode : NullableValueNode<decimal>, INumericValueWrapper, IComparableActionsValueNode
    {
		public DecimalValueNode() : base() { }

		public DecimalValueNode(decimal value) : base(value) { }

		protected override void SetValueFromStringInternal(string value)
        {

            // NumberStyles.Number accepts group separators, a decimal point and a sign but no
            // exponent; under de-DE "1.234,5" becomes 1234.5. Malformed text throws
            // FormatException.
            Value = Decimal.Parse(value, System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo(UserContext.CurrentUserContext.CultureCode));
        }

        public string ToNumericString(IFormatProvider provider)
        {
            // An empty node yields null instead of a formatted string; INumericValueWrapperHelper
            // does the formatting.
            if (!HasValue)
                return null;

            return INumericValueWrapperHelper.ToNumericString(Value, provider);
        }

        /// <summary>
        /// Compares the DecimalValueNode value with a string passed.
        /// </summary>
        public bool Equal(string v2)
        {
            // v2 is parsed with decimal.Parse under the thread culture, not the user culture:
            // "1,5" is 1.5 under de-DE but 15 under en-US. Two blanks are equal.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value == decimal.Parse(v2);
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
        /// Compares the DecimalValueNode value with a string passed
        /// </summary>
        public bool Bigger(string v2)
        {
            // A blank v2 ranks below any number, so a present value is bigger; an empty node never
            // is.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value > decimal.Parse(v2);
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
        /// Compares the DecimalValueNode value with a string passed
        /// </summary>
        public bool Smaller(string v2)
        {
            // An empty node is smaller than any non-blank v2; nothing is smaller than a blank.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value < decimal.Parse(v2);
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
        /// Compares the DecimalValueNode value with a string passed
        /// </summary>
        public bool SmallerOrEqual(string v2)
        {
            // An empty node passes for any v2; a present value fails against a blank.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value <= decimal.Parse(v2);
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
        /// Compares the DecimalValueNode value with a string passed
        /// </summary>
        public bool BiggerOrEqual(string v2)
        {
            // Two blanks count as equal and pass; an empty node fails against any number.
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return this.Value.Value >= decimal.Parse(v2);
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

    /// <summary>
    /// Adds nothing of its own; item handling comes from NullableValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public class DecimalValueNodeCollection : NullableValueNodeCollectionBase<DecimalValueNode, decimal>
    {
    }
}
