/*
 * Writes a div named after ParentElementId that holds the script turning that element into a
 * TinyMCE editor. The script calls page-level transformIntoTinyMCE or transformIntoTinyMCEReadOnly
 * and sets a per-element array of variable names taken from VarListName. The tiny_mce.js include
 * is added only for non-AJAX requests. Two static helpers use regular expressions to swap
 * file-retrieval links in editor HTML for a placeholder token and to turn the token back into a
 * URL built from the PublicImageServletURL app setting.
 */
using System;
using System.Configuration;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewTinyMCEScript : IMVCControllerExtraScript, IMVCViewElement, IMVCRenderElement
    {
        private string _id;
        private StringValueNodeCollection _varListName;
        private StringValueNodeCollection _varListValue;
        private string _mode;
        private bool _readOnly;
        private string _parentElementId;
        private MVCViewElementViewMode _viewMode;

        public virtual string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public virtual StringValueNodeCollection VarListName
        {
            get { return _varListName; }
            set { _varListName = value; }
        }

        public virtual StringValueNodeCollection VarListValue
        {
            get { return _varListValue; }
            set { _varListValue = value; }
        }

        public virtual string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public virtual string ParentElementId
        {
            get { return _parentElementId; }
            set { _parentElementId = value; }
        }

        public MVCViewElementViewMode ViewMode
        {
            get { return _viewMode; }
            set { _viewMode = value; }
        }

        public Controller Controller { get; set; }

        public void Render(HtmlHelper helper)
        {
            // This overload writes straight to the current response output.
            using (HtmlTextWriter writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output))
            {
                Render(writer);
            }
        }

        public void Render(HtmlTextWriter writer)
        {
            StringBuilder vars = new StringBuilder();
            if (_varListName != null)
            {
                bool first = true;
                // Builds a quoted, comma-separated list; for example, names a and b give "'a',
                // 'b'".
                foreach (var s in _varListName.Value)
                {
                    if (!first)
                    {
                        vars.Append(", ");
                    }
                    vars.Append("'");
                    vars.Append(s.Value);
                    vars.Append("'");
                    first = false;
                }
            }

            writer.Write("<div id=\"{0}_scripts\">", _parentElementId);
            // The library include is left out for AJAX requests, so partial responses carry only
            // the setup script. For example, an ApplicationPath of "/app/" gives
            // "/app/Scripts/tiny_mce/tiny_mce.js", and "/" gives "/Scripts/tiny_mce/tiny_mce.js".
            if (!this.Controller.ControllerContext.HttpContext.Request.IsAjaxRequest())
            {
                writer.Write(
                    "<script type=\"text/javascript\" language=\"javascript\" src=\"{0}/Scripts/tiny_mce/tiny_mce.js\"></script>",
                    Controller.ControllerContext.HttpContext.Request.ApplicationPath.TrimEnd('/'));
            }
            writer.WriteLine("<script type=\"text/javascript\">");
            // The variable is reset to null first so that an array from an earlier render of the
            // same id does not survive when the name list is empty.
            writer.WriteLine("tinyMCEVars_{0} = null;", _parentElementId);
            if (vars.Length > 0)
            {
                writer.WriteLine("tinyMCEVars_{0} = new Array({1});", _parentElementId, vars);
            }

            if (ReadOnly)
            {
                writer.WriteLine("transformIntoTinyMCEReadOnly('{0}');", _parentElementId);
            }
            else
            {
                // Only Spanish cultures pass a language code: "es-ES" passes 'es', and any other
                // culture passes null.
                bool isESLang = CultureHelper.CurrentLanguage.Name.StartsWith("es");
                writer.WriteLine("transformIntoTinyMCE('{0}', '{1}', null, {2});",
                    _parentElementId, _mode,
                    isESLang ? String.Format("'{0}'", CultureHelper.CurrentLanguage.TwoLetterISOLanguageName) : "null");
            }

            writer.WriteLine("</script>");
            writer.Write("</div>");
        }

        public void RenderElementMarker(HtmlTextWriter writer)
        {
        }
        /// <summary>
        /// Replaces the whole quoted URL, including any path before RetrieveFile.aspx, and ignores
        /// case. For example, "x/RetrieveFile.aspx?key=K&amp;amp;filename=F&amp;amp;storage=S"
        /// becomes "#ARQUIVE#KEY#K#FILENAME#F#STORAGE#S#".
        /// </summary>
        public static string encodeArquiveLinks(string content)
        {
            // The separators must be the HTML-encoded &amp; as found in editor markup; a plain &
            // will not match.
            var arqRegex =
                "\"[^\"\\r\\n]*RetrieveFile\\.aspx\\?key=([^\"\\r\\n]*)&amp;filename=([^\"\\r\\n]*)&amp;storage=([^\"\\r\\n]*)\"";
            var stringToReplace = "\"#ARQUIVE#KEY#$1#FILENAME#$2#STORAGE#$3#\"";
            return Regex.Replace(content, arqRegex,
                stringToReplace,
                RegexOptions.IgnoreCase);
        }

        public static string decodeArquiveLinks(string content)
        {
            var arqRegex = "\"#ARQUIVE#KEY#([^\"\\r\\n]*)#FILENAME#([^\"\\r\\n]*)#STORAGE#([^\"\\r\\n]*)#\"";
            // The replacement is built once, and $1 and $2 stay as regex substitution markers. For
            // K and F the result is the configured URL followed by "K&filename=F", with a plain &,
            // and the storage group is dropped.
            var stringToReplace = "\"" + RetrieveArquiveFileURL("$1", "$2", "$3") + "\"";
            return Regex.Replace(content, arqRegex,
                stringToReplace,
                RegexOptions.IgnoreCase);
        }


        /// <summary>
        /// The key is appended directly after the configured value. A missing setting concatenates
        /// as an empty string, which leaves only "K&amp;filename=F".
        /// </summary>
        private static string RetrieveArquiveFileURL(string fileId, string filename, string filelocation)
        {
            //File location is ignored in favor of config 

            return ConfigurationManager.AppSettings["PublicImageServletURL"] + fileId + "&filename=" + filename;
        }
    }
}
