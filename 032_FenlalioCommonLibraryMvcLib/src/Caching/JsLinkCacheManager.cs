/*
 * Builds and caches, per key, the block of script tags for a page. AddInternal reads a list type
 * and a culture code from the key and asks one of three list builders for relative Scripts paths.
 * It turns each path into a URL through a new FenlalioControllerBase and formats it with FormatJs.
 * Unlike the stylesheet cache, the builders here return plain paths rather than tags, and the
 * culture code reaches the paths themselves through the per-culture globalisation file.
 */
using Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public class JsLinkCacheManager : Fenlalio.CommonLibrary.Caching.Cache<string, string>
    {
        /// <summary>
        /// Each tag starts with a newline, so every tag in the joined block begins on its own line.
        /// </summary>
        public const string FormatJs = "\n<script type=\"text/javascript\" language=\"javascript\" src=\"{0}\"></script>";

        private static JsLinkCacheManager _instance;
        /// <summary>
        /// Created on first read; the private constructor makes this property the only way to reach
        /// the cache.
        /// </summary>
        public static JsLinkCacheManager Instance
        {
            get
            {
                return _instance ?? (_instance = new JsLinkCacheManager());
            }
        }
        private JsLinkCacheManager()
        {
        }

        /// <summary>
        /// The key order is list type then culture code, the reverse of the stylesheet key. It
        /// needs at least two colon-separated segments, or reading segment 1 throws. For
        /// "ALL_NO_HIGHCHARTS:es-CO" the full list without Highcharts is built for es-CO. Any
        /// further segments are ignored here but still make the key distinct.
        /// </summary>
        protected override string AddInternal(string key)
        {
            // One controller serves every path in this build for URL generation.
            FenlalioControllerBase ctrl = new FenlalioControllerBase();
            string[] replacementInfos = key.Split(':');
            string formatProcessType = replacementInfos[0];
            string cultureCode = replacementInfos[1];

            StringBuilder scriptsSb = new StringBuilder();
            List<string> processedList = null;
            // This is a case-sensitive match; an unknown or misspelt list type gets the CUSTOM
            // list rather than an error.
            switch (formatProcessType)
            {
                case "ALL":
                    processedList = GetAllScripts(cultureCode);
                    break;

                // Same list as ALL, with the Highcharts script left off the end.
                case "ALL_NO_HIGHCHARTS":
                    processedList = GetAllScripts(cultureCode, false);
                    break;

                case "CUSTOM":
                    processedList = GetCustomScripts(cultureCode);
                    break;

                // The full list, Highcharts included, plus the step-manager script at the end.
                case "JSSTEPMANAGERONADMIN":
                    processedList = GetStepManagerOnAdminScripts(cultureCode);
                    break;

                default:
                    processedList = GetCustomScripts(cultureCode);
                    break;
            }

            processedList.ForEach(script =>
            {
                // A null or empty URL writes no tag for that path. The output can therefore hold
                // fewer tags than the list has entries, while the written tags keep the list's
                // order.
                var cultureScriptLocation = ctrl.GenerateContentUrl(script);
                if (!string.IsNullOrEmpty(cultureScriptLocation))
                {
                    scriptsSb.Append(FormatJs.FormatWith(cultureCode, cultureScriptLocation));
                }
            });

            // An empty string results only when no path yields a URL, since every list builder
            // returns entries.
            return scriptsSb.ToString();
        }

        /// <summary>
        /// Highcharts is included unless the caller passes false, which only the ALL_NO_HIGHCHARTS
        /// key does.
        /// </summary>
        private static List<string> GetAllScripts(string cultureCode, bool includeHighcharts = true)
        {
            // Order matters here. jQuery and jquery-migrate come before every jQuery plugin, and
            // fenlalio.jquery.glob comes before the per-culture globalisation file. The
            // ProcedureProfileMathEngine scripts come after MathContext and BigDecimal. The
            // culture code goes into a file name: for "es-CO" the path is
            // Scripts\globinfo\jQuery.glob.es-CO followed by MinExtension and ".js".
            var scriptsList = new List<string>()
            {
                $"Scripts\\CryptoJS{MinExtension}.js",
                $"Scripts\\jquery-1.11.0{MinExtension}.js",
                $"Scripts\\jquery-migrate-1.2.1{MinExtension}.js",
                $"Scripts\\jquery-slide-divs{MinExtension}.js",
                $"Scripts\\jquery.jstree{MinExtension}.js",
                $"Scripts\\jquery.metadata{MinExtension}.js",
                $"Scripts\\jquery.validate{MinExtension}.js",
                $"Scripts\\date{MinExtension}.js",

                $"Scripts\\jquery-ui-1.9.2.custom{MinExtension}.js",
                $"Scripts\\jquery.filestyle{MinExtension}.js",
                $"Scripts\\jquery.popupWindow{MinExtension}.js",
                $"Scripts\\jquery.blockUI{MinExtension}.js",
                $"Scripts\\fenlalio.ui.datetimebox{MinExtension}.js",
                $"Scripts\\jquery.iframe-post-form{MinExtension}.js",
                $"Scripts\\FenlalioScripts{MinExtension}.js",
                $"Scripts\\DragDrop{MinExtension}.js",
                $"Scripts\\FlatTree{MinExtension}.js",
                $"Scripts\\jquery.MultiFile{MinExtension}.js",
                $"Scripts\\jquery.selectboxes{MinExtension}.js",
                $"Scripts\\jquery.form{MinExtension}.js",
                $"Scripts\\fenlalio.autocomplete{MinExtension}.js",
                $"Scripts\\jquery.dd{MinExtension}.js",
                $"Scripts\\cb{MinExtension}.js",
                $"Scripts\\misc{MinExtension}.js",
                $"Scripts\\swfobject{MinExtension}.js",
                $"Scripts\\fenlalio.ajax{MinExtension}.js",
                $"Scripts\\MathContext{MinExtension}.js",
                $"Scripts\\BigDecimal{MinExtension}.js",
                $"Scripts\\fenlalio.jquery.glob{MinExtension}.js",
                $"Scripts\\fenlalio.viewModel{MinExtension}.js",
                $"Scripts\\json2{MinExtension}.js",
                $"Scripts\\StringBuilderEx{MinExtension}.js",
                $"Scripts\\Fenlalio.Budget{MinExtension}.js",
                $"Scripts\\autoNumeric-1.7.1{MinExtension}.js",
                $"Scripts\\jquery.maxlength{MinExtension}.js",
                $"Scripts\\jquery.countdown{MinExtension}.js",

                $"Scripts\\globinfo\\jQuery.glob.{cultureCode}{MinExtension}.js",

                $"Scripts\\fenlalio.scripts{MinExtension}.js",
                $"Scripts\\SandBox{MinExtension}.js",
                $"Scripts\\BusinessItemConfigurations\\GeneralPriceListItemProperties_ItemScript{MinExtension}.js",
                $"Scripts\\jquery.watermark.fenlalio{MinExtension}.js",
                $"Scripts\\jquery.bpopup-0.6.0{MinExtension}.js",
                $"Scripts\\FenlalioPlugins{MinExtension}.js",
                $"Scripts\\jquery.ba-throttle-debounce{MinExtension}.js",
                $"Scripts\\scroll.split.divs{MinExtension}.js",
                $"Scripts\\CryptoJS{MinExtension}.js",

                $"Scripts\\ProcedureProfileMathEngine\\MathProfileEngine{MinExtension}.js",

                $"Scripts\\ProcedureProfileMathEngine\\ProcedureProfileEngine{MinExtension}.js",

                $"Scripts\\ProcedureProfileMathEngine\\ProcedureTeams{MinExtension}.js",

                $"Scripts\\ProcedureProfileMathEngine\\MathEngine{MinExtension}.js",

                $"Scripts\\ProcedureProfileMathEngine\\TenderingMathEngine{MinExtension}.js",

                $"Scripts\\ProcedureProfileMathEngine\\ProcedureRequestMathEngine{MinExtension}.js",

                $"Scripts\\Raphael{MinExtension}.js",
                $"Scripts\\fullcalendar{MinExtension}.js",
                $"Scripts\\jquery.dotdotdot{MinExtension}.js",
                $"Scripts\\jquery.placeholder{MinExtension}.js",
                $"Scripts\\jquery.lockfixed{MinExtension}.js",
                $"Scripts\\jquery-scrolltofixed{MinExtension}.js",
                $"Scripts\\FenlalioCertificateRequest{MinExtension}.js",
                $"Scripts\\fenlalio.mask.plugin{MinExtension}.js",
                $"Scripts\\SystemRequirementsValidator\\PluginDetect{MinExtension}.js",
                $"Scripts\\SystemRequirementsValidator\\ua-parser{MinExtension}.js",
                $"Scripts\\SystemRequirementsValidator\\SystemRequirementsValidator{MinExtension}.js",
                $"Scripts\\jscolor-1.4.4\\jscolor{MinExtension}.js",
                $"Scripts\\SystemRequirementsValidator\\SystemRequirementsValidator{MinExtension}.js",
                $"Scripts\\fenlalio.translator{MinExtension}.js",
                $"Scripts\\fenlalio.translator.preloader{MinExtension}.js"
            };

            // Appended after every other entry, so it comes last and after jQuery.
            if (includeHighcharts)
            {
                scriptsList.Add($"Scripts\\highcharts{MinExtension}.js");
            }

            // Returns relative paths only; AddInternal turns them into URLs and tags.
            return scriptsList;
        }

        /// <summary>
        /// A smaller set that keeps the same ordering rules: jQuery and jquery-migrate first,
        /// fenlalio.jquery.glob before the culture file, and MathContext ahead of BigDecimal. It
        /// also carries the FilesUploader scripts, which the full list does not.
        /// </summary>
        private static List<string> GetCustomScripts(string cultureCode)
        {
            var scripts2Include = new List<string>()
            {
                $"Scripts\\jquery-1.11.0{MinExtension}.js",
                $"Scripts\\jquery-migrate-1.2.1{MinExtension}.js",
                $"Scripts\\jquery-ui-1.9.2.custom{MinExtension}.js",
                $"Scripts\\jquery.blockUI{MinExtension}.js",
                $"Scripts\\FenlalioScripts{MinExtension}.js",
                $"Scripts\\CryptoJS{MinExtension}.js",
                $"Scripts\\cb{MinExtension}.js",
                $"Scripts\\misc{MinExtension}.js",
                $"Scripts\\fenlalio.ajax{MinExtension}.js",
                $"Scripts\\json2{MinExtension}.js",
                $"Scripts\\jquery.bpopup-0.6.0{MinExtension}.js",
                $"Scripts\\fenlalio.jquery.glob{MinExtension}.js",
                $"Scripts\\globinfo\\jQuery.glob.{cultureCode}{MinExtension}.js",
                $"Scripts\\FenlalioPlugins{MinExtension}.js",

                $"Scripts\\FilesUploader\\tmpl{MinExtension}.js",
                $"Scripts\\FilesUploader\\bootstrap{MinExtension}.js",
                $"Scripts\\FilesUploader\\jquery.fileupload{MinExtension}.js",
                $"Scripts\\FilesUploader\\jquery.iframe-transport{MinExtension}.js",
                $"Scripts\\FilesUploader\\jquery.fileupload-ui{MinExtension}.js",
                $"Scripts\\FilesUploader\\FilesUploader.Main{MinExtension}.js",

                $"Scripts\\fenlalio.mask.plugin{MinExtension}.js",
                $"Scripts\\MathContext{MinExtension}.js",
                $"Scripts\\BigDecimal{MinExtension}.js",

                $"Scripts\\fenlalio.scripts{MinExtension}.js",
                $"Scripts\\fenlalio.autocomplete{MinExtension}.js",

                $"Scripts\\fenlalio.translator{MinExtension}.js",
                $"Scripts\\fenlalio.translator.preloader{MinExtension}.js"

            };

            return scripts2Include;
        }

        /// <summary>
        /// Builds a fresh full list, Highcharts included, and appends the step-manager script so it
        /// comes after every script of that list.
        /// </summary>
        private static List<string> GetStepManagerOnAdminScripts(string cultureCode)
        {
            var resultJsList = new List<string>();
            // Inserting at index 0 of an empty list keeps the full list's own order unchanged.
            resultJsList.InsertRange(0, GetAllScripts(cultureCode));
            resultJsList.Add($"Scripts\\StepManagerOnAdm{MinExtension}.js");
            return resultJsList;
        }

        //*************** CACHE  **************//

        public override void RemoveSingleEntry(string key)
        {
            // Removes the tag block stored under this exact key; other culture codes or list types
            // for the same page keep their own entries.
            Remove(key);
        }

        /// <summary>
        /// Returns a plain Dictionary copy of all keys and their tag blocks.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            return new System.Collections.Generic.Dictionary<string, string>(GetAll());
        }
        /// <summary>
        /// The suffix comes from ArchiveStrings.MINEXTENSION, a different constant from the
        /// stylesheet cache's CSSMINEXTENSION. Static initialization sets it before any list
        /// builder runs, despite its place at the end.
        /// </summary>
        private static readonly string MinExtension = ArchiveStrings.MINEXTENSION;
    }
}
