/*
 * Adjusts the WS-Federation sign-in flow for expired sessions and IP-based access. The session
 * module's timeout flag is cleared once the user is authenticated. If the flag is still there when
 * authorization fails, the sign-in redirect gets a timeout query string and the lost session is
 * logged. Redirects also rewrite the realm host and the return URL.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.IdentityModel.Web;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;

namespace Fenlalio.CommonLibrary.DordeRio
{
    public class FenlalioWSFederationAuthenticationModule : WSFederationAuthenticationModule
    {
        //重写对每个请求的授权操作
        protected override void OnPostAuthenticateRequest(object sender, EventArgs e)
        {
            base.OnPostAuthenticateRequest(sender, e);

            // 现在已经经过身份证实，删除超时标记
            if (HttpContext.Current.User != null && HttpContext.Current.User.Identity != null
                && HttpContext.Current.User.Identity.IsAuthenticated)
            {
                // After this, OnAuthorizationFailed treats a request as a timeout only when the
                // user is still unauthenticated.
                HttpContext.Current.Items.Remove("TimeoutEvent");
                HttpContext.Current.Items.Remove("TimeoutEventDetail");
            }
        }

        //重写当验证失败时的处理流程
        protected override void OnAuthorizationFailed(AuthorizationFailedEventArgs e)
        {
            base.OnAuthorizationFailed(e);

            if (HttpContext.Current.Items.Contains("TimeoutEvent"))
            {
                // The query string is set on both branches because it is a property of the module
                // instance and would otherwise carry over to later requests.
                SignInQueryString = "TimeoutCookie=true";

                try
                {
                    var loginDetail = HttpContext.Current.Items["TimeoutEventDetail"] != null
                        ? HttpContext.Current.Items["TimeoutEventDetail"].ToString()
                        : "";
                    BTLogHelper.CreateBTLogLostSession(HttpContext.Current, ApplicationInfo.DefaultInstance, loginDetail);
                }
                catch (Exception ex)
                {
                    // Logging errors are caught so that the sign-in redirect still goes ahead.
                    LogHelper.Instance.Error(ex);
                }
            }
            else
            {
                SignInQueryString = string.Empty;
            }
        }


        //页面跳转前，进行调整，将Domin改为ip方便访问
        protected override void OnRedirectingToIdentityProvider(RedirectingToIdentityProviderEventArgs e)
        {
            if(HttpContext.Current.Request.Url.Host.Equals(CommonSettings.IpAddress, StringComparison.InvariantCultureIgnoreCase))
            {
                var uri = new Uri(e.SignInRequestMessage.Realm);
                // The realm's host is used as a case-insensitive regex pattern and each match in
                // the realm URL is replaced, so the identity provider sends the user back to the
                // IP.
                e.SignInRequestMessage.Realm = Regex.Replace(uri.ToString(), uri.Host, CommonSettings.IpAddress, RegexOptions.IgnoreCase);
            }
            base.OnRedirectingToIdentityProvider(e);
        }

        public override void RedirectToIdentityProvider(string uniqueId, string returnUrl, bool persist)
        {
            // A slash is added only when the request URL is the realm itself, compared
            // case-insensitively with a slash appended to both sides; a page below the realm is
            // left unchanged.
            if(!returnUrl.EndsWith("/") && 
                string.Compare(HttpContext.Current.Request.Url.AbsoluteUri + "/", this.Realm + "/" ,StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                returnUrl += "/";
            }

            base.RedirectToIdentityProvider(uniqueId, returnUrl, persist);
        }
    }
}
