/*
 * Writes a script that repeatedly calls a controller action on a timer, or stops that timer. The
 * timeout handle is kept in window data under JSMethodName, which also names the generated
 * callback, so a stop instruction with the same name can find and clear the timer. When running,
 * the first request is scheduled once the document is ready, and the callback re-arms the timer
 * each time it is invoked.
 */
using CodeMadeSimple.Common.Exceptions;
using System;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewAutoRefreshInstruction : MVCViewJavaScriptElement
    {
        /// <summary>
        /// Delay in milliseconds, as it is passed straight to setTimeout.
        /// </summary>
        public int Interval { get; set; }

        public StringValueWrapper ActionName { get; set; }

        public StringValueWrapper ControllerName { get; set; }

        public Triggers.MVCViewArgumentCollection Arguments { get; set; }

        public StringValueWrapper AreaName { get; set; }

        public StringValueWrapper JSMethodName { get; set; }

       public StringValueWrapper ModelKey { get; set; }

        public bool ShouldStop { get; set; }

        public MVCViewAutoRefresh AutoRefreshElement { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (AutoRefreshElement == null)
            {
                throw new Exception("AutoRefreshElement must be set.");
            }
            // Stopping only clears an existing timer stored under the same name; nothing new is
            // scheduled.
            if (ShouldStop)
            {
                String url = MVCHelper.CreateUrl(ModelKey.Value, AreaName.Value, ControllerName.Value, ActionName.Value, this.Arguments);
                StringBuilder instructionScripts = new StringBuilder();
                instructionScripts.AppendLine("if ($(window).data('" + JSMethodName + "') != null) clearTimeout($(window).data('" + JSMethodName + "'));");
                writer.Write(instructionScripts.ToString());
                return;
            }
            else
            {
                String url = MVCHelper.CreateUrl(ModelKey.Value, AreaName.Value, ControllerName.Value, ActionName.Value, this.Arguments);
                StringBuilder instructionScripts = new StringBuilder();
                // Any timer already stored under this name is cleared first, so rendering the
                // instruction again does not leave two timers running.
                instructionScripts.AppendLine("if ($(window).data('" + JSMethodName + "') != null) clearTimeout($(window).data('" + JSMethodName + "'));");
                // With an Interval of 5000, the action is first requested 5 seconds after the
                // document is ready.
                instructionScripts.AppendLine("$(document).ready(function () { var _arto = setTimeout(function() { getActionAutoRefresh('" + url + "', Callback" + JSMethodName + "); }, " + Interval + ");$(window).data('" + JSMethodName + "', _arto); });");
                instructionScripts.AppendLine("function Callback" + JSMethodName + "(url){");
                instructionScripts.AppendLine(" var _arto = $(window).data('" + JSMethodName + "');");
                instructionScripts.AppendLine(" if (_arto != null) clearTimeout(_arto);");
                // Each callback clears the stored handle and schedules the next request with the
                // URL it received, keeping one timer per name.
                instructionScripts.AppendLine(" _arto = setTimeout(function() { getActionAutoRefresh(url , Callback" + JSMethodName + "); }, " + Interval + ");");
                instructionScripts.AppendLine(" $(window).data('" + JSMethodName + "', _arto);");
                instructionScripts.AppendLine("}");
                writer.Write(instructionScripts.ToString());
            }
        }

        /// <summary>
        /// Builds the same action URL that the running script requests; ModelKey, AreaName,
        /// ControllerName and ActionName must all be set.
        /// </summary>
        public String GetUrl()
        {
            return MVCHelper.CreateUrl(ModelKey.Value, AreaName.Value, ControllerName.Value, ActionName.Value, this.Arguments);
        }
    }
}
