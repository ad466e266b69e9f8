/*
 * Builds and caches, per key, the block of stylesheet link tags a page needs. AddInternal reads
 * the culture code and a list type from the colon-separated key, picks one of four list builders,
 * and joins their formatted link tags into one string. Each builder turns relative Styles paths
 * into URLs through a new FenlalioControllerBase. It then calls SkinsCSS, which appends the skin
 * stylesheets after the base ones so that skin rules come later in the cascade.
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
    public class CssLinkCacheManager : Fenlalio.CommonLibrary.Caching.Cache<string, string>
    {
        public const string FormatCSS = "\n<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />";

        private const string EuropaDefaultSkin = "FenlalioSkin1";

        private const string CCEDefaultSkin = "DefaultColombia";

        private static CssLinkCacheManager _instance;
        public static CssLinkCacheManager Instance
        {
            get
            {
                return _instance ?? (_instance = new CssLinkCacheManager());
            }
        }
        private CssLinkCacheManager()
        {
        }

        protected override string AddInternal(string key)
        {
            // The key needs at least five colon-separated segments, or indexing segment 4 throws,
            // and only segments 0 and 4 are read here. For "es-CO:x:y:z:ALL" the culture is es-CO
            // and the list type is ALL.
            string[] replacementInfos = key.Split(':');
            string culture_code = replacementInfos[0];
            string formatProcessType = replacementInfos[4];

            FenlalioControllerBase ctrl = new FenlalioControllerBase();
            StringBuilder cssStyles = new StringBuilder();
            List<string> processedList = null;
            // Matching is case-sensitive, and any other value, including "MINIMUM" in capitals,
            // falls back to the CUSTOM list.
            switch (formatProcessType)
            {
                case "ALL":
                    processedList = GetAllCsss(culture_code, ctrl);
                    break;

                case "CUSTOM":
                    processedList = GetCustomCsss(culture_code, ctrl);
                    break;

                case "CSSSTEPMANAGERONADMIN":
                    processedList = GetStepManagerOnAdminCsss(culture_code, ctrl);
                    break;

                case "Minimum":
                    processedList = GetMinimumCsss(culture_code, ctrl);
                    break;

                default:
                    processedList = GetCustomCsss(culture_code, ctrl);
                    break;
            }

            processedList.ForEach(style => cssStyles.Append(style));

            return cssStyles.ToString();
        }

        /// <summary>
        /// Base stylesheets shared by the ALL and CSSSTEPMANAGERONADMIN lists, followed by the skin
        /// sheets.
        /// </summary>
        private static List<string> GetAllCsss(string cultureCode, FenlalioControllerBase ctrl)
        {
            var scriptsList = new List<string>
            {
                $"Styles\\jquery-ui-1.8.2.custom{MinExtension}.css",
                $"Styles\\jquery.ui.dialog{MinExtension}.css",
                $"Styles\\FenlalioControls{MinExtension}.css",
                $"Styles\\cb{MinExtension}.css",
                $"Styles\\DataSheetStyles{MinExtension}.css",
                $"Styles\\fullcalendar{MinExtension}.css",
                $"Styles\\cropper{MinExtension}.css"
            };

            // This needs a current HTTP request. The string built here is what the cache holds for
            // the key, so the URL test applies to whichever request first builds that key.
            if (HttpContext.Current.Request.RawUrl.Contains("AlneDexPublic"))
            {
                scriptsList.Add($"Styles\\cropper{MinExtension}.css");
            }

            var resultCssList = scriptsList.Select(css => FormatCSS.FormatWith(cultureCode, ctrl.GenerateContentUrl(css))).ToList();
            SkinsCSS(cultureCode, ctrl, resultCssList);
            return resultCssList;
        }

        /// <summary>
        /// Always adds the default skin stylesheet, then adds the user's own skin only when the
        /// user's OriginalSkinCode differs from that default.
        /// </summary>
        private static void SkinsCSS(string cultureCode, FenlalioControllerBase ctrl, List<string> processedList)
        {
             //default Skin
            processedList.Add(FormatCSS.FormatWith(cultureCode, (ctrl.GenerateSkinUrl($"Styles{MinExtension}.css", EuropaDefaultSkin))));

            //current skin
            if (UserContext.CurrentUserContext.OriginalSkinCode != EuropaDefaultSkin)
            {
                bool isFileNonExistentInCurrent;
                var currSkinCssUrl = ctrl.GenerateSkinUrl($"Styles{MinExtension}.css", out isFileNonExistentInCurrent);
                // When the current skin has no Styles file, the Colombia portal falls back to the
                // CCE default skin and any other portal adds nothing more. The user's skin is
                // likewise read only once, when the key is built.
                if (isFileNonExistentInCurrent)
                {
                    if (MVCControllerBase.AppSettingPortalCode.Equals("Colombia"))
                    {
                        processedList.Add(FormatCSS.FormatWith(cultureCode, ctrl.GenerateSkinUrl($"Styles{MinExtension}.css", CCEDefaultSkin)));
                    }
                }
                else
                {
                    processedList.Add(FormatCSS.FormatWith(cultureCode, currSkinCssUrl));
                }
            }
        }

        /// <summary>
        /// Same as the ALL list, with the four FilesUploader stylesheets placed first.
        /// </summary>
        private static List<string> GetCustomCsss(string cultureCode, FenlalioControllerBase ctrl)
        {
            var scriptsList = new List<string>
            {
                $"Styles\\FilesUploader\\bootstrap{MinExtension}.css",
                $"Styles\\FilesUploader\\bootstrap-responsive{MinExtension}.css",
                $"Styles\\FilesUploader\\jquery.fileupload-ui{MinExtension}.css",
                $"Styles\\FilesUploader\\fileupload.bootstrap.ext{MinExtension}.css",
                $"Styles\\jquery-ui-1.8.2.custom{MinExtension}.css",
                $"Styles\\jquery.ui.dialog{MinExtension}.css",
                $"Styles\\FenlalioControls{MinExtension}.css",
                $"Styles\\cb{MinExtension}.css",
                $"Styles\\DataSheetStyles{MinExtension}.css",
                $"Styles\\fullcalendar{MinExtension}.css",
                $"Styles\\cropper{MinExtension}.css"
            };

            if (HttpContext.Current.Request.RawUrl.Contains("AlneDexPublic"))
            {
                scriptsList.Add($"Styles\\cropper{MinExtension}.css");
            }

            var resultCssList = scriptsList.Select(css => FormatCSS.FormatWith(cultureCode, ctrl.GenerateContentUrl(css))).ToList();
            SkinsCSS(cultureCode, ctrl, resultCssList);
            return resultCssList;
        }

        /// <summary>
        /// Skin stylesheets only, with no base sheets.
        /// </summary>
        private static List<string> GetMinimumCsss(string cultureCode, FenlalioControllerBase ctrl)
        {
            var resultCssList = new List<string>();
            SkinsCSS(cultureCode, ctrl, resultCssList);
            return resultCssList;
        }

        /// <summary>
        /// The whole ALL list, skins included, followed by the step-manager stylesheet so that it
        /// comes last.
        /// </summary>
        private static List<string> GetStepManagerOnAdminCsss(string cultureCode, FenlalioControllerBase ctrl)
        {
            var scriptsList = new List<string>();
            scriptsList.Add($"Styles\\StepManagerOnAdm{MinExtension}.css");

            scriptsList = scriptsList.Select(css => FormatCSS.FormatWith(cultureCode, ctrl.GenerateContentUrl(css))).ToList();

            var resultCssList = new List <string>();
            resultCssList.InsertRange(0, GetAllCsss(cultureCode, ctrl));

            for (int i = 0; i < scriptsList.Count; i++)
            {
                resultCssList.Add(scriptsList[i]);
            }

            return resultCssList;
        }

        //*************** CACHE  **************//

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        /// <summary>
        /// Returns all entries copied into a new Dictionary, so changing the result does not change
        /// the cache's own entries.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            return new System.Collections.Generic.Dictionary<string, string>(GetAll());
        }
        /// <summary>
        /// Static initialization sets this before any static method uses it, so declaring it after
        /// the methods is harmless. It takes the CSS minification suffix, unlike the script cache.
        /// </summary>
        private static readonly string MinExtension = ArchiveStrings.CSSMINEXTENSION;
    }
}
