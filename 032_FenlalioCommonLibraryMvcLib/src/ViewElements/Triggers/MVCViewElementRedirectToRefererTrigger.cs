/*
 * Redirects to a referer URL returned by a delegate. If there is none, it renders a configured
 * fallback redirect-to-action trigger, and if that is missing too, it steps back one page in the
 * browser history. The delegate is called on each render.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>Represents a redirect url trigger.</summary>
    public class MVCViewElementRedirectToRefererTrigger : MVCViewElementTrigger
    {
        #region Fields

        /// <summary>
        /// When null, no referer is ever found and the fallback path is taken.
        /// </summary>
        private Func<UrlValueWrapper> _referer;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the controller being used. Only needed when the <see cref="MVCViewElementRedirectToActionTrigger.ReleaseName" />
        /// is set.
        /// </summary>
        public MVCControllerBase Controller { get; set; }

        /// <summary>
        /// Gets or sets the Function that returns the URL the user should be forwarded to when cancelling.
        /// </summary>
        public Func<UrlValueWrapper> Referer
        {
            get => _referer;
            set => _referer = value;
        }

        /// <summary>
        /// Gets or sets the action the user should be sent to if it is not possible to retrieve the referer (if going from
        /// a list directly to this action). The controller must be set for this fallback action to work properly.
        /// </summary>
        public MVCViewElementRedirectToActionTrigger FallBackAction { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // The delegate is called once per render, and its result decides which of the three
            // paths is written.
            var referer = _referer != null ? _referer() : null;
            // Only null or empty values count as missing, so a whitespace-only URL is still used
            // here, unlike in the all-options trigger.
            if (referer != null && referer.HasValue && !string.IsNullOrEmpty(referer.Value))
            {
                // The URL is escaped for use inside the single-quoted JavaScript string.
                writer.Write("window.location.href = '{0}'", HttpUtility.JavaScriptStringEncode(referer.Value));
            }
            else if (FallBackAction != null)
            {
                // Delegates the whole output to the fallback trigger, including its own
                // quick-preview and release handling.
                FallBackAction.Render(elem, writer, eventName);
            }
            else
            {
                // The last resort is one step back in browser history, which needs no server data.
                writer.Write("history.go(-1)");
            }
        }

        #endregion Methods
    }
}
