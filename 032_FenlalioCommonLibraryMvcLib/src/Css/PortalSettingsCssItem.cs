/*
 * Emits CSS width rules for numeric inputs, one class per number type, with the maximum width
 * taken from the current portal's number settings, and maps a number type to its class name so
 * inputs can use those rules. The class names written by RenderInternal and returned by
 * GetNumberCssClass come from the same constants, so renaming a constant keeps both in step.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Settings.Portals;
using Fenlalio.CommonLibrary.MvcLib.Css.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.Css {
    public sealed class PortalSettingsCssItem : MvcViewCssItem {
        private const string SHORT_VALUE_CSS_CLASS = "ShortValue";
        private const string INTEGER_VALUE_CSS_CLASS = "IntegerValue";
        private const string LONG_VALUE_CSS_CLASS = "LongValue";
        private const string FLOAT_VALUE_CSS_CLASS = "FloatValue";
        private const string DOUBLE_VALUE_CSS_CLASS = "DoubleValue";
        private const string DECIMAL_VALUE_CSS_CLASS = "DecimalValue";
        /// <summary>
        /// Doubled braces are literal braces in a format string; for class IntegerValue and a width
        /// of 200 this writes .IntegerValue { min-width:150px; max-width:200px; }.
        /// </summary>
        private const string CSS_CLASS_PATTERN = ".{0} {{ min-width:150px; max-width:{1}px; }}";

        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer) {
            string portalCode = CommonSettings.PortalCode;
            // Every lookup uses the portal code read once above, so all six rules describe the
            // same portal.
            PortalNumberSettingItem portalShortSettings = PortalSettingsCollection.GetNumberSettings(portalCode, NumberDataMask.Short, true);
            PortalNumberSettingItem portalIntegerSettings = PortalSettingsCollection.GetNumberSettings(portalCode, NumberDataMask.Integer, true);
            PortalNumberSettingItem portalLongSettings = PortalSettingsCollection.GetNumberSettings(portalCode, NumberDataMask.Long, true);
            PortalNumberSettingItem portalFloatSettings = PortalSettingsCollection.GetNumberSettings(portalCode, NumberDataMask.Float, true);
            PortalNumberSettingItem portalDoubleSettings = PortalSettingsCollection.GetNumberSettings(portalCode, NumberDataMask.Double, true);
            PortalNumberSettingItem portalDecimalSettings = PortalSettingsCollection.GetNumberSettings(portalCode, NumberDataMask.Decimal, true);

            // The rules are written back to back with no separator, so all six end up on one line
            // inside the style element.
            writer.Write(CSS_CLASS_PATTERN, SHORT_VALUE_CSS_CLASS, portalShortSettings.Width);
            writer.Write(CSS_CLASS_PATTERN, INTEGER_VALUE_CSS_CLASS, portalIntegerSettings.Width);
            writer.Write(CSS_CLASS_PATTERN, LONG_VALUE_CSS_CLASS, portalLongSettings.Width);
            writer.Write(CSS_CLASS_PATTERN, FLOAT_VALUE_CSS_CLASS, portalFloatSettings.Width);
            writer.Write(CSS_CLASS_PATTERN, DOUBLE_VALUE_CSS_CLASS, portalDoubleSettings.Width);
            writer.Write(CSS_CLASS_PATTERN, DECIMAL_VALUE_CSS_CLASS, portalDecimalSettings.Width);
        }

        /// <summary>
        /// Gets the specific CSS class to use
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetNumberCssClass(NumberDataMask type) {
            switch (type) {
                case NumberDataMask.Short:
                    return SHORT_VALUE_CSS_CLASS;
                case NumberDataMask.Long:
                    return LONG_VALUE_CSS_CLASS;
                case NumberDataMask.Float:
                    return FLOAT_VALUE_CSS_CLASS;
                case NumberDataMask.Double:
                    return DOUBLE_VALUE_CSS_CLASS;
                case NumberDataMask.Decimal:
                    return DECIMAL_VALUE_CSS_CLASS;
                case NumberDataMask.Integer:
                // Integer and any value not listed fall back to IntegerValue, so an unknown mask
                // still gets a class that the rendered CSS defines.
                default:
                    return INTEGER_VALUE_CSS_CLASS;
            }
        }

    }

}
