/*
 * Builds the autoNumeric jQuery call for a numeric box from the box's settings and the current
 * culture. Rendering checks that a box is set, then runs every Set method, each of which may store
 * one option string such as aSep or vMin in its property. RenderInternal collects the options that
 * have values in a fixed order and writes them as one object literal, for example
 * $('#id').autoNumeric({ aSep: ',', aDec: '.', vMin: '0' });. The digit counts drive both the mDec
 * and mNum options and, through CreateValue, the default vMin and vMax limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    /// <summary>
    /// This is a class specialized in writing instructions for an MVCViewNumericBox javascript.
    /// </summary>
    public class MVCViewElementNumericBoxInstruction : MVCViewJavaScriptItem
    {
        #region Properties

        /// <summary>
        /// Holds MVCViewNumericBox Element.
        /// </summary>
        public MVCViewNumericBox NumericBoxElement { get; set; }

        /// <summary>
        /// Holds the instruction configuration for thousand separator.
        /// </summary>
        public StringValueWrapper ThousandsSeparatorConfiguration { get; set; }
        /// <summary>
        /// Holds the instruction configuration for decimal separator.
        /// </summary>
        public StringValueWrapper DecimalSeparatorConfiguration { get; set; }

        /// <summary>
        /// Holds the instruction configuration for integer part digits.
        /// </summary>
        public StringValueWrapper IntegerPartDigitsConfiguration { get; set; }
        
        /// <summary>
        /// Holds the instruction configuration for decimal part digits count.
        /// </summary>
        public StringValueWrapper DecimalPartDigitsConfiguration { get; set; }

        /// <summary>
        /// Holds the instruction configuration for decimal padding (0.00 vs 0).
        /// </summary>
        public StringValueWrapper DecimalPlacesPaddingConfiguration { get; set; }

        /// <summary>
        /// Holds the instruction configuration for maximum value.
        /// </summary>
        public StringValueWrapper MaxValueConfiguration { get; set; }

        /// <summary>
        /// Holds the instruction configuration for minimum value.
        /// </summary>
        public StringValueWrapper MinValueConfiguration { get; set; }
        #endregion Properties

        #region MVCJavaScriptTagHelper Members

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (NumericBoxElement == null)
            {
                throw new Exception("NumericBox must be set.");
            }

            // Options are recomputed from the box on every render, so a value set earlier on one
            // of the properties is replaced wherever a Set method assigns one.
            SetInstructionConfigurations();

            // Options are gathered in this order regardless of the order they were set in; entries
            // whose wrapper is null or has no value are skipped.
            List<String> instructionConfigurationList = new List<String>();

            if (ThousandsSeparatorConfiguration != null && ThousandsSeparatorConfiguration.HasValue)
            {
                instructionConfigurationList.Add(ThousandsSeparatorConfiguration.Value);
            }

            if (DecimalSeparatorConfiguration != null && DecimalSeparatorConfiguration.HasValue)
            {
                instructionConfigurationList.Add(DecimalSeparatorConfiguration.Value);
            }

            if (DecimalPartDigitsConfiguration != null && DecimalPartDigitsConfiguration.HasValue)
            {
                instructionConfigurationList.Add(DecimalPartDigitsConfiguration.Value);
            }

            if (DecimalPlacesPaddingConfiguration != null && DecimalPlacesPaddingConfiguration.HasValue)
            {
                instructionConfigurationList.Add(DecimalPlacesPaddingConfiguration.Value);
            }

            if (IntegerPartDigitsConfiguration != null && IntegerPartDigitsConfiguration.HasValue)
            {
                instructionConfigurationList.Add(IntegerPartDigitsConfiguration.Value);
            }

            if (MinValueConfiguration != null && MinValueConfiguration.HasValue)
            {
                instructionConfigurationList.Add(MinValueConfiguration.Value);
            }

            if (MaxValueConfiguration != null && MaxValueConfiguration.HasValue)
            {
                instructionConfigurationList.Add(MaxValueConfiguration.Value);
            }

            StringBuilder instructionScripts = new StringBuilder();
            instructionScripts.AppendFormat("$('#{0}').autoNumeric(", NumericBoxElement.GetFormValueId());

            // The doubled braces in the format produce literal braces, so the options become one
            // object literal; with no options the call is written with empty parentheses.
            if (instructionConfigurationList.Count > 0)
            {
                instructionScripts.AppendFormat("{{ {0} }}", String.Join(", ", instructionConfigurationList));
            }

            instructionScripts.Append(");");

            writer.Write(instructionScripts.ToString());
        }

        #endregion MVCJavaScriptTagHelper Members

        #region Methods
        /// <summary>
        /// Triggers the methods that will ultimately create the instruction configurations.
        /// </summary>
        public void SetInstructionConfigurations()
        {
            // Each call below reads only the numeric box and writes only its own property, so
            // their order does not change the result.
            SetDecimalPartDigits();
            SetMinValue();
            SetMaxValue();
            SetThousandsSeparator();
            SetDecimalSeparator();
            SetDecimalPlacesPadding();
            SetIntegerPartDigits();
        }

        public void SetThousandsSeparator()
        {
            if (NumericBoxElement.UseThousandSeparator.Value.Value)
            {
                // Backslashes are doubled before quotes are escaped, so the backslash added for a
                // quote is not doubled again; a separator of ' becomes \'.
                ThousandsSeparatorConfiguration = new StringValueWrapper(String.Format("aSep: '{0}'",
                    MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator.Replace("\\", "\\\\").Replace("'", "\\'")));
            }
            else
            {
                ThousandsSeparatorConfiguration = new StringValueWrapper("aSep: ''");
            }
        }

        public void SetDecimalSeparator()
        {
            // The decimal separator comes from the current culture, e.g. aDec: ',' for a culture
            // that uses a comma.
            DecimalSeparatorConfiguration = new StringValueWrapper(String.Format("aDec: '{0}'",
                MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator));
        }

        public void SetDecimalPartDigits()
        {
            // Two decimal digits produce no mDec option, and the property keeps whatever it held;
            // any other count, e.g. 4, gives mDec: '4'. DecimalPartDigits must have a value, or
            // reading it throws.
            if (NumericBoxElement.DecimalPartDigits.Value == 2)
            {
                return;
            }
            else
            {
                DecimalPartDigitsConfiguration = new StringValueWrapper(String.Format("mDec: '{0}'",
                NumericBoxElement.DecimalPartDigits.Value.ToString()));
            }

            
        }

        public void SetIntegerPartDigits()
        {
            // Without an integer digit count no mNum option is set; a count of 5 gives mNum: '5'.
            if (NumericBoxElement.IntegerPartDigits == null)
            {
                return;
            }
            IntegerPartDigitsConfiguration = new StringValueWrapper(String.Format("mNum: '{0}'",
                NumericBoxElement.IntegerPartDigits.Value.ToString()));
        }

        public void SetDecimalPlacesPadding()
        {
            if (NumericBoxElement.DecimalPartDigits.Value <= 0)
            {
                return;
            }
            // The value's text is lower-cased and written without quotes, so a boolean True
            // becomes the JavaScript literal true, as in aPad: true.
            DecimalPlacesPaddingConfiguration = new StringValueWrapper(String.Format("aPad: {0}", 
                NumericBoxElement.FixedDecimalDigits.Value.Value.ToString().ToLowerInvariant()));
        }

        /// <summary>
        /// Sets the minimum value for the numeric box.
        /// </summary>
        public void SetMinValue()
        {
            // An explicit minimum takes precedence and is formatted with the invariant culture,
            // not the current culture used for aSep and aDec.
            if (NumericBoxElement.MinValue != null && NumericBoxElement.MinValue.HasValue)
            {
                MinValueConfiguration = new StringValueWrapper(String.Format("vMin: '{0}'",
                    NumericBoxElement.MinValue
                        .ToNumericString(CommonLibrary.Helpers.CommonCultureHelper.Invariant)));
                return;
            }

            // Without an explicit minimum, allowing negatives sets the floor to the most negative
            // value the digit counts can hold; 3 integer and 2 decimal digits give vMin:
            // '-999.99'.
            if (NumericBoxElement.AllowNegativeNumber.Value.Value)
            {
                MinValueConfiguration = new StringValueWrapper(String.Format("vMin: '{0}'",
                        CreateValue(NumericBoxElement.IntegerPartDigits, NumericBoxElement.DecimalPartDigits, true)));
                return;
            }

            // Reached only when negatives are not allowed, giving a floor of zero.
            if (!NumericBoxElement.AllowNegativeNumber.Value.Value)
            {
                MinValueConfiguration = new StringValueWrapper("vMin: '0'");
            }
        }

        /// <summary>
        /// Sets the maximum value for the numeric box.
        /// </summary>
        public void SetMaxValue()
        {
            // An explicit maximum takes precedence and is formatted with the invariant culture,
            // like the minimum.
            if (NumericBoxElement.MaxValue != null && NumericBoxElement.MaxValue.HasValue)
            {
                MaxValueConfiguration = new StringValueWrapper(String.Format("vMax: '{0}'",
                    NumericBoxElement.MaxValue
                        .ToNumericString(CommonLibrary.Helpers.CommonCultureHelper.Invariant)));
            }
            else if (NumericBoxElement.IntegerPartDigits != 9 || NumericBoxElement.DecimalPartDigits.Value != 2)
            {
                // Reached when no explicit maximum is set and the digit counts are not exactly 9
                // integer and 2 decimal, which get no vMax at all. A null integer count also
                // differs from 9, so with 2 decimals it gives vMax: '0.99'; counts of 5 and 0 give
                // '99999'.
                MaxValueConfiguration = new StringValueWrapper(String.Format("vMax: '{0}'",
                        CreateValue(NumericBoxElement.IntegerPartDigits, NumericBoxElement.DecimalPartDigits, false)));
            }
        }

        /// <summary>
        /// Creates a new string based on the number of digits to add.
        /// </summary>
        /// <param name="integerPartDigits">The number of digits to add to the integer part.</param>
        /// <param name="decimalDigits">The number of decimals to add to the decimal part.</param>
        /// <param name="negativeNumber">Add '-' to the value or not.</param>
        /// <returns>A new string based on the number of digits to add.</returns>
        public String CreateValue(int? integerPartDigits, int? decimalDigits, bool negativeNumber)
        {
            // Builds the largest magnitude the digit counts allow, e.g. (3, 2, false) gives
            // 999.99.
            StringBuilder minimumValue = new StringBuilder();

            if (negativeNumber)
            {
                // The minus sign is added only if at least one part has digits, so (null, 0, true)
                // gives 0 rather than -0.
                if ((integerPartDigits.HasValue && integerPartDigits.Value > 0) 
                    || (decimalDigits.HasValue && decimalDigits.Value > 0))
                {
                    minimumValue.Append('-');
                }                
            }

            // A null, zero or negative integer count still writes a single 0, so the number always
            // has an integer part.
            if (integerPartDigits.HasValue && integerPartDigits.Value > 0)
            {
                minimumValue.Append('9', integerPartDigits.Value);
            }
            else
            {
                minimumValue.Append('0');
            }

            if (decimalDigits.HasValue && decimalDigits.Value > 0)
            {
                minimumValue.Append('.');
                minimumValue.Append('9', decimalDigits.Value);
            }

            return minimumValue.ToString();
        }
        #endregion Methods
    }
}
