/*
 * Writes a JavaScript assignment that redirects the window, or the parent frame in quick preview,
 * to an MVC action. If a release name and a controller are both set, the URL is looked up with the
 * controller's GetScreenLink and arguments are appended. Otherwise MVCHelper builds the URL from
 * area, controller and action.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>Represents a redirect url trigger.</summary>
    public class MVCViewElementRedirectToActionTrigger : MVCViewElementTrigger
    {
        #region Properties

        #region Fields

        /// <summary>
        /// Passed to both the helper and the argument writer. It may be null.
        /// </summary>
        private MVCViewArgumentCollection _arguments;
        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the name of the area where the action resides.
        /// The controller's AreaName will be used if this is not specified.
        /// </summary>
        public string AreaName { get; set; }

        /// <summary>
        /// Gets or sets the name of the controller to use,
        /// The controller's ControllerName will be used if this is not specified.
        /// </summary>
        public string ControllerName { get; set; }

        /// <summary>
        /// Gets or sets the name of the action to call when opening the view.
        /// The controller's ActionName will be used if this is not specified.
        /// </summary>
        public string ActionName { get; set; }

        /// <summary>
        /// Gets or sets the name of the release that the controller belongs to.
        /// If set, the releaseName is used to lookup the url in the <see cref="MVCControllerBase.Links"/>
        /// dictionary.
        /// </summary>
        public string ReleaseName { get; set; }

        /// <summary>
        /// Gets or sets the controller being used. Only needed when the <see cref="ReleaseName"/> is set.
        /// </summary>
        public MVCControllerBase Controller { get; set; }

        /// <summary>
        /// Gets or sets the arguments for the controller.
        /// </summary>
        public MVCViewArgumentCollection Arguments
        {
            get => _arguments;
            set => _arguments = value;
        }
        #endregion Properties

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">The element that contains the trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // In quick preview the page runs inside a frame, so the parent document is redirected
            // instead of the frame.
            if (!elem.Controller.IsQuickPreview())
            {
                writer.Write("window.location.href = ");
            }
            else
            {
                writer.Write("parent.location.href = ");
            }

            // Both ReleaseName and Controller are needed for the link lookup. If either is
            // missing, the helper builds the URL, and it receives ReleaseName even when only
            // Controller was absent.
            if (string.IsNullOrEmpty(ReleaseName) || Controller == null)
                MVCHelper.WriteUrl(writer, null, AreaName, ControllerName, ActionName, _arguments, true, null, false, null, ReleaseName, null);
            else
            {
                // The lookup key joins release, area and controller with dots. For example, "R1",
                // "Common", "Options" gives "R1.Common.Options", looked up together with
                // ActionName.
                string url = Controller.GetScreenLink(string.Format("{0}.{1}.{2}", ReleaseName, AreaName, ControllerName), ActionName);
                // The quoted URL and its arguments are written only when the lookup finds a
                // non-empty link.
                if (!string.IsNullOrEmpty(url))
                {
                    writer.Write("\'");
                    writer.Write(url);
                    writer.Write("\'");
                    // Writes the arguments after the quoted URL, with no model key.
                    MVCHelper.WriteArguments(writer, null, _arguments);

                }
            }


        }

        #endregion Methods
    }
}
