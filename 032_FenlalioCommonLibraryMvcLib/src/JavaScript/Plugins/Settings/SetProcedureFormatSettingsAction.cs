using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Settings.Portals;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Settings
{
    /// <summary>
    /// Represents an item to setup javascript for procedure format references.
    /// </summary>
    public class SetProcedureFormatSettingsAction : MVCViewJavaScriptItem
    {
        /// <summary>
        /// Gets or sets the total procedures maximum format.
        /// </summary>
        public short? Total { get; set; }

        /// <summary>
        /// Gets or sets the intermedium procedures maximum format.
        /// </summary>
        public short? Intermedium { get; set; }

        /// <summary>
        /// <see cref="MVCViewJavaScriptItem.RenderInternal"/>
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {           
            // Intermedium comes first and Total second; each falls back to 2 when it is null.
            writer.Write("$.settings.setProcedureFormat({0}, {1});", 
                Intermedium ?? 2, 
                Total ?? 2);
        }
    }
}
