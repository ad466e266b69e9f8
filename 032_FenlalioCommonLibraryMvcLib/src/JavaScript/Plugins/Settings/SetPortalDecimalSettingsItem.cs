/*
 * Reads the percent number settings and the percent overflow settings for the current portal code,
 * then writes one $.settings.setDecimalSettings call. Its object literal holds a default format
 * and overflow limits as integer and decimal digit counts.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Settings.Portals;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Settings
{
    /// <summary>
    /// Represents an item to setup javascript portal settings for decimal usage
    /// </summary>
    public class SetPortalDecimalSettingsItem : MVCViewJavaScriptItem
    {
        /// <summary>
        /// <see cref="MVCViewJavaScriptItem.RenderInternal"/>
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            PortalNumberSettingItem percentageSettings = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, NumberDataMask.Percent, true);
            OverflowSettings overflowSettings = PortalSettingsCollection.GetOverflowSettings(CommonSettings.PortalCode, NumberDataMask.Percent);
            writer.Write("$.settings.setDecimalSettings(");
            // Written without format arguments, so a single brace is output here, while the
            // formatted lines below need doubled braces.
            writer.Write("{");
                // Example: percentage digits 3 and 2 with overflow integer digits 5 give
                // {DefaultFormat: {  Int: 3, Dec: 2 }, Overflows: { Int: 5, Dec: 2 }}.
                writer.Write("DefaultFormat: {{  Int: {0}, Dec: {1} }}, ", 
                         percentageSettings.IntegerPartDigits,
                         percentageSettings.DecimalPartDigits);
                writer.Write("Overflows: {{ Int: {0}, Dec: {1} }}",
                         overflowSettings.IntegerPartDigits,
                         percentageSettings.DecimalPartDigits);
            writer.Write("});");
        }
    }
}
