/*
 * Renders a signing applet that loads late. First comes an empty placeholder div, then a script.
 * The script waits for window load, shows a blocking loading message and swaps the placeholder for
 * the applet markup built by WriteApplet. The applet's file version is read from an XML file named
 * by the "SignatureAppletFile" app setting.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    public class MVCViewSignAndUploadApplet : MVCViewElement {
        protected override string TagName {
            get { return "applet"; }
        }

        protected override void WriteAttributes(System.Web.UI.HtmlTextWriter writer) {
            base.WriteAttributes(writer);
        }

        /// <summary>
        /// Returns the markup instead of writing it, so RenderInternal can embed it inside a script
        /// string.
        /// </summary>
        public string WriteApplet(){
            string appletLocation = MVCHelper.GetAppletLocation();
            string jarVersion = MVCHelper.GetAppletVersionFromProps();
            string fileVersion = MVCHelper.GetAppletVersionFromXml(ConfigurationManager.AppSettings["SignatureAppletFile"]);

            // There is a single packed archive, {0}packed/SignatureAppletAll_{1}.jar.pack.gz{2},
            // where {0} is the location, {1} the file version and {2} the jar version.
            return string.Format("<applet id=\"certificateApplet\" name=\"certificateApplet\" codebase=\".\" code=\"com.alnedex.applet.signature.Signature.class\" archive=\"{0}packed/SignatureAppletAll_{1}.jar.pack.gz{2}\" width=\"1\" height=\"1\" mayscript=\"true\" MAYSCRIPT><PARAM name=\"permissions\" value=\"all-permissions\" /><PARAM name=\"java_arguments\" value=\"-Dfile.encoding=UTF-8 -Dsun.jnu.encoding=UFT-8 -Xmx1024m\"></applet>", appletLocation, fileVersion,jarVersion);     
        }

        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer) {
            // The placeholder is written before the script, so getElementById finds it when the
            // load handler runs.
            writer.Write("<div id=\"appletPlaceHolder\"></div>");

            string applet = WriteApplet();

            // The applet is only put in after window load, with a blocking loading message shown
            // first. The sentence text goes inside single quotes, so it is encoded as a script string.
            string script ="<script type=\"text/javascript\">"
                    +"$(window).load(function () { var msg = '" + HttpUtility.JavaScriptStringEncode(this.Controller.GetGlobalSentenceValue("CommonLibrary.Documents.DocumentsMessages.Loading", "Loading...")) + "'; BlockMessageWithImage(msg,true); document.getElementById(\"appletPlaceHolder\").outerHTML ='" + applet + "';"                    
                   +" });</script>";
            
            // The message text comes from the global sentence with key
            // "CommonLibrary.Documents.DocumentsMessages.Loading", with "Loading..." as the
            // fallback.
            writer.Write(script);
        }

        public MVCViewSignAndUploadApplet(string sentenceCode = null) : base(sentenceCode) { }
    }
}
