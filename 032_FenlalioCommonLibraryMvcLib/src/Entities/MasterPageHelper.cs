/*
 * Builds the page head's meta, CSS and script markup from caches keyed by culture, skin, browser
 * and controller tag. GetKey composes that key. AppendMetaDataCssJs joins several parts into one
 * literal control added to the head: IE compatibility meta tags, cached skin meta tags, cached CSS
 * links, any ViewData "CSS" markup, and the script tags from GenerateJavaScriptsToInclude.
 * AppendMetaData, AppendCSS and AppendJS each add one part. The CSS and JS variants append to the
 * head's InnerText rather than adding a control.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Concurrent;
using System.Text;

namespace Fenlalio.CommonLibrary.MvcLib.Entities
{
    public static class MasterPageHelper
    {
        /// <summary>
        /// The key segments are the culture, the skin code twice, the browser name with its major
        /// version, then the controller's CSS tag or "ALL:". For example, culture "en-US", skin
        /// "S1", IE major version 9 and a plain controller give "en-US:S1:S1:IE9:ALL:". A
        /// CSSTagToLoad is appended as it is, with no colon added.
        /// </summary>
        public static string GetKey(UserContext userContext, System.Web.Mvc.ControllerContext Context, System.Web.HttpBrowserCapabilities browser)
        {
            StringBuilder keyBulder = new StringBuilder();

            keyBulder.Append(userContext.CultureCode + ":");
            keyBulder.Append(userContext.OriginalSkinCodeForStyles + ":");
            keyBulder.Append(userContext.OriginalSkinCodeForStyles + ":");
            keyBulder.Append(browser.Browser);
            keyBulder.Append(browser.MajorVersion + ":");
            keyBulder.Append(Context.Controller is MVCInstanceControllerBase
                                  ? ((MVCInstanceControllerBase) Context.Controller).CSSTagToLoad
                                  : "ALL:");

            return keyBulder.ToString();
        }

        public static void AppendMetaDataCssJs(System.Web.HttpRequest request, HtmlHead head, System.Web.Mvc.ViewContext Context)
        {
            var key = GetKey(UserContext.CurrentUserContext, Context, request.Browser);

            StringBuilder sb = new StringBuilder();
            // An IE browser on a path containing either named page gets the compatibility meta tag
            // first, ahead of the cached skin meta tags.
            if (request.Browser.Browser.Equals("IE"))
            {
                if(request.AppRelativeCurrentExecutionFilePath.Contains("ComparativeAnalysisMapSupport") || request.AppRelativeCurrentExecutionFilePath.Contains("DocumentAlternateUpload"))
                {
                    sb.Append("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" />");
                }
            }

            sb.Append(SkinMetaTagsCacheManager.Instance.Get(key));
            

            // This test uses Browser.Type in upper case and is separate from the one above, so an
            // IE request can receive the tag here as well.
            if(request.Browser.Type.ToUpper().Contains("IE"))
            {
                sb.Append("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" />");
            }

            sb.Append(CssLinkCacheManager.Instance.Get(key));

            // Extra markup stored in ViewData under "CSS" follows the cached links. The cast
            // requires it to be a string.
            if (Context.ViewData.ContainsKey("CSS"))
            {
                sb.Append((string)Context.ViewData["CSS"]);
            }

            sb.Append(GenerateJavaScriptsToInclude(Context, true));
            var cssLiteral = new LiteralControl() { Text = sb.ToString() };

            head.Controls.Add(cssLiteral);
        }

        /// <summary>
        /// Key without the browser: that segment is left empty, as in "en-US:S1:S1::ALL:". CSS
        /// looked up by AppendCSS is therefore shared across browsers and comes from different
        /// cache entries than AppendMetaDataCssJs uses.
        /// </summary>
        public static string GetKey(UserContext userContext, System.Web.Mvc.ControllerContext Context)
        {
            StringBuilder keyBulder = new StringBuilder();

            keyBulder.Append(userContext.CultureCode + ":");
            keyBulder.Append(userContext.OriginalSkinCodeForStyles + ":");
            keyBulder.Append(userContext.OriginalSkinCodeForStyles + ":");
            keyBulder.Append(":");
            keyBulder.Append(Context.Controller is MVCInstanceControllerBase
                                  ? ((MVCInstanceControllerBase)Context.Controller).CSSTagToLoad
                                  : "ALL:");

            return keyBulder.ToString();
        }

        public static void AppendMetaData(System.Web.HttpRequest request, HtmlHead head, System.Web.Mvc.ViewContext Context)
        {
            // Uses the browser-specific key, so the meta tags match those AppendMetaDataCssJs
            // would load.
            var key = GetKey(UserContext.CurrentUserContext, Context, request.Browser);

            Literal metaTagsLiteral = new Literal();

            metaTagsLiteral.Text = SkinMetaTagsCacheManager.Instance.Get(key);

            head.Controls.Add(metaTagsLiteral);
        }


        public static void AppendCSS(System.Web.HttpRequest Request, HtmlHead Head, System.Web.Mvc.ViewContext Context)
        {
            AppendCSS(Head, Context, Context.ViewData);
         }

        public static void AppendCSS(HtmlHead head, System.Web.Mvc.ControllerContext Context, System.Web.Mvc.ViewDataDictionary viewData)
        {
            var key = GetKey(UserContext.CurrentUserContext, Context);

            StringBuilder sb = new StringBuilder();
            sb.Append(CssLinkCacheManager.Instance.Get(key));

           if (viewData.ContainsKey("CSS"))
                sb.Append((string)viewData["CSS"]);

          head.InnerText += sb.ToString();
       }

        public static void AppendJS(System.Web.HttpRequest Request, HtmlHead Head, System.Web.Mvc.ViewContext Context)
        {
            AppendJS(Head, Context, Context.ViewData, true);
        }
        public static void AppendJS(HtmlHead head, System.Web.Mvc.ControllerContext Context, System.Web.Mvc.ViewDataDictionary viewData, bool includeHighchartsScript = true)
        {
            var js = GenerateJavaScriptsToInclude(Context, includeHighchartsScript);

            head.InnerText += js;

        }

        /// <summary>
        /// Looks up the cached script bundle by tag and culture, then adds the controller's own
        /// script files. Without an MVCControllerBase, or when its tag is "ALL", the tag becomes
        /// "ALL" or "ALL_NO_HIGHCHARTS" depending on includeHighcharts. For example, culture
        /// "en-US" without Highcharts looks up "ALL_NO_HIGHCHARTS:en-US". Any other controller tag
        /// ignores the flag.
        /// </summary>
        private static string GenerateJavaScriptsToInclude(System.Web.Mvc.ControllerContext context,  bool includeHighcharts = true)
        {
            StringBuilder sb = new StringBuilder();
            var mvcBaseController = context.Controller as MVCControllerBase;
            string javascriptTagToLoad = mvcBaseController != null && mvcBaseController.JavascriptTagToLoad != "ALL" 
                ? mvcBaseController.JavascriptTagToLoad 
                : (includeHighcharts? "ALL" : "ALL_NO_HIGHCHARTS");

            var scripts = (mvcBaseController != null ? mvcBaseController.GetScriptFiles() : null);
                
            sb.Append(JsLinkCacheManager.Instance.Get(javascriptTagToLoad + ":" + UserContext.CurrentUserContext.GetCultureCode()));

            if (scripts != null)
            {
                foreach (var script in scripts)
                {
                    // A name gets ".js" when CommonSettings.UseUnminifiedJS is set and ".min.js"
                    // otherwise. The controller then resolves it to a content URL, and each script
                    // tag starts on a new line.
                    string innerScriptName = CommonSettings.UseUnminifiedJS? script + ".js" : script + ".min.js";
                    var url = mvcBaseController.GenerateContentUrl(innerScriptName);
                    sb.AppendFormat("\n<script type=\"text/javascript\" language=\"javascript\" src=\"{0}\"></script>", url);
                }
            }

            return sb.ToString();
        }
    }
}
