using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Globalization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.AutoNumeric
{
    /// <summary>
    /// Represents an item to add autoNumeric plugin with defined options
    /// </summary>
    public class AutoNumericActionItem : MVCViewJavaScriptItem
    {
        /// <summary>
        /// Gets or sets the elementId.
        /// </summary>
        /// <value>The elementId.</value>
        public string ElementId { get; set; }

        /// <summary>
        /// Gets or sets the cultureCode
        /// </summary>
        public string CultureCode { get; set; }

        /// <summary>
        /// Gets or sets the decimal digits
        /// </summary>
        public int DecimalDigits { get; set; }

        /// <summary>
        /// Gets or sets the integer digits
        /// </summary>
        public int IntegerDigits { get; set; }

        /// <summary>
        /// Gets or sets the number options
        /// </summary>
        public NumberFormatOptions FormatOptions { get; set; }

        /// <summary>
        /// Gets or sets to the min value
        /// </summary>
        /// <remarks>
        /// The is set even when IgnoreMinAndMaxValue is true. It's the method that is responsible to render, that will use it.
        /// </remarks>
        public INumericValueWrapper MinValue { get; set; }

        /// <summary>
        /// Gets or sets to the max value
        /// </summary>
        /// <remarks>
        /// The is set even when IgnoreMinAndMaxValue is true. It's the method that is responsible to render, that will use it.
        /// </remarks>
        public INumericValueWrapper MaxValue { get; set; }

        /// <summary>
        /// Gets or sets the flag that, when true, ignores what is defined in MinValue and MaxValue
        /// </summary>
        public BooleanValueWrapper IgnoreMinAndMaxValue { get; set; }


        /// <summary>
        /// List of properties that will be defined to the existing autoNumeric object per element
        /// </summary>
        List<string> initObjectProperties;

        /// <summary>
        /// The culture info used to get number options
        /// </summary>
        CultureInfo cultureInfo;

        /// <summary>
        /// <see cref="MVCViewJavaScriptItem.RenderInternal"/>
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer) {
            // Rebuilds the property list and culture on every render, so changes to the settings
            // made between renders are picked up.
            GenerateInitObject();

            writer.Write("$('#{0}').autoNumeric(", ElementId);
            // With no properties the call is written as "$('#id').autoNumeric();" and the plugin
            // falls back to its own defaults.
            if (initObjectProperties != null && initObjectProperties.Count > 0) {
                // The doubled braces write literal braces around the joined list, e.g. "{ mNum:
                // '5', mDec: '2', ... }".
                writer.Write("{{ {0} }}", string.Join(", ", initObjectProperties));
            }
            writer.Write(");");
        }

        /// <summary>
        /// Generates the initial auto numeric object.
        /// </summary>
        protected void GenerateInitObject() {
            initObjectProperties = new List<string>();
            // Uses the current MVC culture when no culture code is given; an unknown culture code
            // makes GetCultureInfo throw here.
            cultureInfo = CultureInfo.GetCultureInfo(CultureCode ?? MvcCultureHelper.Current.Name);

            // Order matters: aPad reads DecimalDigits and aDec/aSep read cultureInfo, so the
            // culture must be set first.
            GenerateIntegerDigitsProperty();
            GenerateDecimalDigitsProperty();
            GenerateDecimalPaddingProperty();
            GenerateDecimalSeparatorProperty();
            GenerateThousandsSeparatorProperty();
            // A null flag counts as false, so vMin and vMax are emitted unless the flag is present
            // and true.
            if (IgnoreMinAndMaxValue == null || IgnoreMinAndMaxValue.Value == false) {
                GenerateMinValueProperty();
                GenerateMaxValueProperty();
            }
        }

        /// <summary>
        /// Generates integer digit property.
        /// </summary>
        protected void GenerateIntegerDigitsProperty() {
            initObjectProperties.Add(string.Format("mNum: '{0}'", IntegerDigits));
        }

        /// <summary>
        /// Generates decimal digit property.
        /// </summary>
        protected void GenerateDecimalDigitsProperty() {
            initObjectProperties.Add(string.Format("mDec: '{0}'", DecimalDigits));
        }

        /// <summary>
        /// Generates pad decimal property.
        /// </summary>
        protected void GenerateDecimalPaddingProperty() {
            // Padding is forced off with zero decimal digits even when the DecimalPadding option
            // is set.
            if (DecimalDigits > 0 && (FormatOptions & NumberFormatOptions.DecimalPadding) == NumberFormatOptions.DecimalPadding)
                initObjectProperties.Add("aPad: true");
            else
                initObjectProperties.Add("aPad: false");
        }

        /// <summary>
        /// Generates minimum value property.
        /// </summary>
        protected void GenerateMinValueProperty() {
            // An explicit minimum wins; it is written with the invariant culture so the plugin
            // always gets '.' as the decimal point.
            if (MinValue != null && MinValue.HasValue) {
                initObjectProperties.Add(string.Format("vMin: '{0}'", MinValue.ToNumericString(CommonCultureHelper.Invariant)));
            }
            else if ((FormatOptions & NumberFormatOptions.AllowNegative) == NumberFormatOptions.AllowNegative) {
                // With negatives allowed and no explicit minimum, the bound is the most negative
                // value that fits the digit counts.
                initObjectProperties.Add(string.Format("vMin: '{0}'", GenerateValue(true)));
            }
            else {
                // Without the AllowNegative option and no explicit minimum, input can't go below
                // zero.
                initObjectProperties.Add("vMin: '0'");
            }
        }

        /// <summary>
        /// Generates maximum value property.
        /// </summary>
        protected void GenerateMaxValueProperty() {
            // The default maximum is the largest value the digit counts allow.
            if (MaxValue != null && MaxValue.HasValue)
                initObjectProperties.Add(string.Format("vMax: '{0}'", MaxValue.ToNumericString(CommonCultureHelper.Invariant)));
            else
                initObjectProperties.Add(string.Format("vMax: '{0}'", GenerateValue(false)));
        }

        /// <summary>
        /// Generates a value.
        /// </summary>
        /// <param name="allowNegativeNumber">if set to <c>true</c> negative numbers will be included.</param>
        /// <returns></returns>
        protected string GenerateValue(bool allowNegativeNumber) {
            // Example: IntegerDigits 3, DecimalDigits 2 gives "999.99", or "-999.99" when
            // negatives are allowed.
            StringBuilder value = new StringBuilder();
            if (allowNegativeNumber)
                value.Append('-');

            // With IntegerDigits 0 and DecimalDigits 2 the result is ".99"; a negative
            // IntegerDigits makes Append throw.
            value.Append('9', IntegerDigits);
            if (DecimalDigits > 0) {
                // Always '.', matching the invariant format used for explicit min and max values,
                // not the culture separator.
                value.Append('.');
                value.Append('9', DecimalDigits);
            }

            return value.ToString();
        }

        /// <summary>
        /// Generates decimal separator property.
        /// </summary>
        protected void GenerateDecimalSeparatorProperty() {
            // The separator comes from the resolved culture, e.g. "," for pt-PT and "." for en-US.
            initObjectProperties.Add(string.Format("aDec: '{0}'", cultureInfo.NumberFormat.NumberDecimalSeparator));
        }

        /// <summary>
        /// Generates thousands separator property.
        /// </summary>
        protected void GenerateThousandsSeparatorProperty() {
            // An empty aSep turns digit grouping off in the plugin.
            if ((FormatOptions & NumberFormatOptions.Grouping) == NumberFormatOptions.Grouping)
                initObjectProperties.Add(string.Format("aSep: '{0}'", cultureInfo.NumberFormat.NumberGroupSeparator.Replace("\\", "\\\\").Replace("'", "\\'")));
            else
                initObjectProperties.Add("aSep: ''");
        }
    }
}
