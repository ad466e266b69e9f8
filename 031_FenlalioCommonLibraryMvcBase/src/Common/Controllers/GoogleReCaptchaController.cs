using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    /// <summary>
    /// Define a customized controller for the Controller named GoogleReCaptcha
    /// </summary>
    public class GoogleReCaptchaController : Generated.GoogleReCaptchaControllerGenerated
    {
        /// <summary>
        /// Gets the name of the master page.
        /// </summary>
        /// <value>The name of the master page.</value>
        protected override string MasterPageName
        {
            get
            {
                // Signed-in system user outside a modal gets the public master; the query match is
                // case-sensitive, so only "isModal=True" or "isModal=true" count as modal.
                if (CurrentUserContext != null && CurrentUserContext.UserCode == ConfigurationManager.AppSettings["SystemUserCode"]
                    && !HttpContext.Request.Url.Query.Contains("isModal=True") && !HttpContext.Request.Url.Query.Contains("isModal=true"))
                {
                    return "PublicDefault";
                }
                else if (HttpContext.Request.Url.Query.Contains("isModal=True") || HttpContext.Request.Url.Query.Contains("isModal=true"))
                {
                    // Any modal request uses the support master, whoever the user is.
                    return "Support";
                }
                else
                {
                    return "Default";
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is shared master.
        /// </summary>
        /// <value><c>true</c> if this instance is shared master; otherwise, <c>false</c>.</value>
        protected override bool IsSharedMaster
        {
            get
            {
                // Must stay in step with the first branch of MasterPageName, so the shared master
                // is used exactly when "PublicDefault" is chosen.
                if (CurrentUserContext != null && CurrentUserContext.UserCode == ConfigurationManager.AppSettings["SystemUserCode"]
                    && !HttpContext.Request.Url.Query.Contains("isModal=True") && !HttpContext.Request.Url.Query.Contains("isModal=true"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Modify captcha internal actions.
        /// </summary>
        /// <returns>Redirect result.</returns>
        protected override ActionResult CaptchaCheckInternal()
        {
            string responseKey = CaptchaCheckresponseKey;
            bool response = CaptchaValidator(responseKey);
            StringValueNode redirectTo = Model.PreviousUrl;
            // The previous url is taken as the raw string that is
            // checked below before any redirect.
            string redirectToUrl = (string)redirectTo;

            if (response)
            {
                // The pass time is stored as local-time text, so readers must parse it with the
                // same culture settings.
                if (Session["captchaTime"] == null)
                {
                    Session.Add("captchaTime", DateTime.Now.ToString());
                }
                else
                {
                    Session["captchaTime"] = DateTime.Now.ToString();
                }
                // A pass resets the click counter kept in the session.
                Session["captchaClicks"] = 0;
                // Only urls inside this application are followed; anything else, including an
                // empty previous url, falls back to the site root.
                if (!IsPortalUrl(redirectToUrl))
                {
                    redirectToUrl = "~/";
                }
                return Redirect(redirectToUrl);
            }
            else
            {
                // On failure the captcha page is shown again with the same previous url, so the
                // visitor can retry and still return there.
                var parameters = new Dictionary<string, object> { { "previousUrl", redirectTo } };
                return RedirectToAction("Common", "GoogleReCaptcha", "Index", parameters);
            }
        }

        /// <summary>
        /// Determines whether the given url points to this application.
        /// </summary>
        /// <param name="url">The url to check.</param>
        /// <returns>True if the url is local or on the host of the current request; otherwise false.</returns>
        private bool IsPortalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            // Relative paths such as "/a/b" are accepted here; the absolute check below covers
            // full urls.
            if (Url.IsLocalUrl(url))
            {
                return true;
            }
            Uri target;
            // An absolute url passes only with http or https and the same host as this request,
            // compared without case; the port is not compared.
            return Uri.TryCreate(url, UriKind.Absolute, out target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
                && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Implement custom logic for validating your users against captchas and then call this method with 
        /// your processed data to find out if they beat it or not.
        /// </summary>
        /// <param name="responseKey"> When a user solves a captcha, the widget will fire a callback; if you did not 
        /// specify a callback, then it will fill an input with the name “g-recaptcha-response” with a value which 
        /// is the solution which the user computed.</param>
        /// <returns>True if the user passed the captcha validation otherwise false</returns>
        public bool CaptchaValidator(string responseKey)
        {

            // WebClient is not disposed here, and DownloadString throws on network or HTTP errors
            // instead of returning false.
            var client = new WebClient();

            // Google recaptcha Verify API - TLS 1.2 required.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Glue secret key, captcha value together to make a string that we will send to the Google recaptcha Verify API.
            var reply = client.DownloadString(string.Format(googleApi + "?secret={0}&response={1}", secretKey, responseKey));

            // Create a RecaptchaVars object by mapping the google response (JSON) into the object 
            var captchaResponse = JsonConvert.DeserializeObject<ReCaptchaVars>(reply);

            // "success": true or "success": false
            return captchaResponse.success;
        }

        #region Fields
        /// <summary>
        /// Google recaptcha API
        /// </summary>
        private const string googleApi = "https://www.google.com/recaptcha/api/siteverify";
        
        /// <summary>
        /// secretKey passed in the request.
        /// </summary>
        private string secretKey = Convert.ToString(ConfigurationManager.AppSettings["Recaptcha_Secrete_Key"]);
        #endregion
    }
}
