/*
 * Renders a certificate-request applet tag straight to the writer. The applet location and two
 * version strings come from MVCHelper, and one version is read from an XML file named by the
 * "RequestCertAppletFile" app setting.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    public class MVCViewRequestCertificateApplet : MVCViewElement {
        protected override string TagName {
            get { return "applet"; }
        }

        protected override void WriteAttributes(System.Web.UI.HtmlTextWriter writer) {
            base.WriteAttributes(writer);
        }

        /// <summary>
        /// Writes the whole applet markup as one string, so TagName and WriteAttributes are not
        /// used by this method.
        /// </summary>
        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer) {
            string appletLocation = MVCHelper.GetAppletLocation();
            string jarVersion = MVCHelper.GetAppletVersionFromProps();
            string fileVersion = MVCHelper.GetAppletVersionFromXml(ConfigurationManager.AppSettings["RequestCertAppletFile"]);

            // Each of the three archives becomes {0}name_{1}.jar{2}, with location, file version
            // and jar version. The archive names are joined by ", ".
            writer.Write(string.Format("<applet id=\"reqCertificateApplet\" name=\"reqCertificateApplet\" codebase=\".\" code=\"com.alnedex.applet.reqcert.RequestCert.class\" archive=\"{0}bcprov-jdk14-150_{1}.jar{2}, {0}bcpkix-jdk14-150_{1}.jar{2}, {0}RequestCertApplet_{1}.jar{2}\" width=\"1\" height=\"1\" mayscript=\"true\" MAYSCRIPT><PARAM name=\"permissions\" value=\"all-permissions\" /><PARAM name=\"separate_jvm\" value=\"true\" /><PARAM name=\"java_arguments\" value=\"-Dfile.encoding=UTF-8 -Dsun.jnu.encoding=UFT-8 -Xmx1024m\"></applet>", appletLocation, fileVersion, jarVersion));
        }

        public MVCViewRequestCertificateApplet(string sentenceCode = null) : base(sentenceCode) { }
    }
}
