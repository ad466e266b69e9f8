/*
 * Writes a script that keeps an entity list box container moving with the page. It caches the
 * container's jQuery object and binds a window scroll handler that animates the container's top
 * margin to the scroll offset plus 30 pixels.
 */
using System;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewEntityListBoxContainerInstruction : MVCViewJavaScriptElement
    {
        public MVCViewDiv EntityListBoxContainer { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            if (this.EntityListBoxContainer == null)
            {
                throw new Exception("EntityListBoxContainer must be set.");
            }

            StringBuilder instructionScripts = new StringBuilder();
            instructionScripts.AppendFormat("var $entityListBox = $('#{0}');", EntityListBoxContainer.GetFormValueId());
            instructionScripts.AppendLine();
            instructionScripts.AppendLine("$(window).scroll(");
            instructionScripts.AppendLine("function(){");
            // stop() halts the animation in progress before the new one starts, so the margin
            // heads for the latest position; at a scroll offset of 200 it animates to 230px.
            instructionScripts.AppendLine("$entityListBox.stop().animate({\"marginTop\": ($(window).scrollTop() + 30) + \"px\"}, \"slow\" );");
            instructionScripts.AppendLine("});");

            writer.Write(instructionScripts.ToString());
        }
    }
}
