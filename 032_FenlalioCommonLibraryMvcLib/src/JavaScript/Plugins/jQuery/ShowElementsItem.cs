/*
 * Renders a jQuery show call for every element that matches Selector.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery {
   public class ShowElementsItem : MVCViewJavaScriptItem {
       public string Selector { get; set; }
       public int? Duration { get; set; }

       protected override void RenderInternal(HtmlTextWriter writer) {
           writer.Write("$('{0}').show(", Selector);
           // A null Duration writes show() with no argument, while 400 gives $('.x').show(400);.
           if (Duration != null) writer.Write(Duration.Value);
           writer.Write(");");
       }
    }
}
