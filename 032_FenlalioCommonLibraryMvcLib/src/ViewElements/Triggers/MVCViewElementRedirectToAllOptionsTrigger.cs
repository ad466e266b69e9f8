/*
 * Redirects either to a referer URL supplied by a delegate or to a default Index action in the
 * Common area. The fallback builds and renders a redirect-to-action trigger whose controller name
 * depends on the "ReleaseName" application setting. The delegate is called on every render, so the
 * referer is worked out at render time.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>Represents a redirect all options trigger.</summary>
    public class MVCViewElementRedirectToAllOptionsTrigger : MVCViewElementTrigger
    {
        #region  Fields
        /// <summary>
        /// May be null, in which case the default action is always used.
        /// </summary>
        private Func<UrlValueWrapper> _referer;
        #endregion  Fields
        #region  Properties
        /// <summary>
        /// Gets or sets the Function that returns the URL the user should be forwarded to when cancelling.
        /// </summary>
        public Func<UrlValueWrapper> Referer
        {
            get => _referer;
            set => _referer = value;
        }
        /// <summary>
        /// Handed to the fallback redirect only. They are ignored when a referer URL is used.
        /// </summary>
        public MVCViewArgumentCollection Arguments { get; set; }
        #endregion  Properties
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            var referer = default(UrlValueWrapper);

            if (_referer != null) referer = _referer();

            // A null wrapper, a wrapper with no value, or a blank or whitespace-only URL all lead
            // to the fallback.
            if (referer != null && referer.HasValue && !string.IsNullOrWhiteSpace(referer.Value))
            {
                // JavaScriptStringEncode escapes the URL so it fits inside the single-quoted
                // string literal.
                writer.Write("window.location.href = '{0}'", HttpUtility.JavaScriptStringEncode(referer.Value));
            }
            else
            {
                // A new redirect trigger is built on every render and rendered with the same
                // element, writer and event name. The controller is "AdminDashboard" when the
                // ReleaseName setting is exactly "Community", and "Options" otherwise, including
                // when the setting is missing.
                new MVCViewElementRedirectToActionTrigger
                {
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName =
                    ConfigurationManager.AppSettings["ReleaseName"] == "Community"
                    ? "AdminDashboard"
                    : "Options",
                    Arguments = Arguments
                }.Render(elem, writer, eventName);
            }

        }
    }
}
