using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Actions
{
    /// <summary>
    /// Javascript method to open a new modal for a support menu item
    /// </summary>
    public class JavaScriptOpenSupportView : MVCViewJavaScriptItem
    {
        /// <summary>
        /// The model key name
        /// </summary>
        private string _modelKey;

        /// <summary>
        /// The area name
        /// </summary>
        private string _areaName;

        /// <summary>
        /// The controller name
        /// </summary>
        private string _controllerName;

        /// <summary>
        /// The action name
        /// </summary>
        private string _actionName;
        
        /// <summary>
        /// The popup window ID.
        /// </summary>
        private string _supportViewWindowName;

        /// <summary>
        /// The popup window width.
        /// </summary>
        private int? _popupWidth;

        /// <summary>
        /// The popup window height.
        /// </summary>
        private int? _popupHeight;

        /// <summary>
        /// The full screen switch.
        /// </summary>
        private bool _fullScreen;

        /// <summary>
        /// Enables scroll bars.
        /// </summary>
        private bool _showScrollBars;

        /// <summary>
        /// Enables resizing the window.
        /// </summary>
        private bool _popupResizable;

        /// <summary>
        /// Determines whether to wait for browser ready to display the popup or immediately.
        /// </summary>
        private bool _onDocumentReady;

        /// <summary>
        /// Initializes a new instance of the <see cref="JavaScriptOpenSupportView" /> class.
        /// </summary>
        /// <param name="modelKey">The model key.</param>
        /// <param name="areaName">Name of the area.</param>
        /// <param name="controllerName">Name of the controller.</param>
        /// <param name="actionName">Name of the action.</param>
        /// <param name="supportViewWindowName">Name of the support view window.</param>
        /// <param name="popupWidth">Width of the popup window.</param>
        /// <param name="popupHeight">Height of the popup window.</param>
        /// <param name="fullScreen">The full screen.</param>
        /// <param name="showScrollBars">Shows scroll bars.</param>
        /// <param name="popupResizable">Whether to allow resizable popup window.</param>
        /// <param name="onDocumentReady">Calls block only when DOM is loaded.</param>
        public JavaScriptOpenSupportView(string modelKey, string areaName, string controllerName, string actionName, string supportViewWindowName, int? popupWidth = null, int? popupHeight = null, bool fullScreen = false, bool showScrollBars = false, bool popupResizable = false, bool onDocumentReady = false)
        {
            _modelKey = modelKey;
            _areaName = areaName;
            _controllerName = controllerName;
            _actionName = actionName;
            _supportViewWindowName = supportViewWindowName;
            _popupWidth = popupWidth;
            _popupHeight = popupHeight;
            _fullScreen = fullScreen;
            _showScrollBars = showScrollBars;
            _popupResizable = popupResizable;
            _onDocumentReady = onDocumentReady;
        }

        /// <summary>
        /// Renders Javascript based on POST parameters, supplied via constructor.
        /// </summary>
        /// <param name="writer">The writer.</param>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (_onDocumentReady)
            {
                writer.Write("$(document).ready(function() {");
            }

            writer.Write("$.popupWindow({");
            writer.Write("windowURL: ");
            // The final true argument is passed through to MVCHelper.WriteUrl, which writes the
            // windowURL value.
            MVCHelper.WriteUrl(writer, _modelKey, _areaName, _controllerName, _actionName, true);

            // Full screen overrides centering and size. Width and height are written only when
            // fullscreen is off.
            if (_fullScreen)
            {
                writer.Write(", fullscreen: 1");
            }
            else
            {
                writer.Write(", centerScreen: 1");
                if (_popupHeight.HasValue && !_fullScreen)
                {
                    writer.Write(", height: {0}", _popupHeight.Value);
                }

                if (_popupWidth.HasValue && !_fullScreen)
                {
                    writer.Write(", width: {0}", _popupWidth.Value);
                }
            }

            if (_showScrollBars)
            {
                writer.Write(", scrollbars: 1");
            }

            if (_popupResizable)
            {
                writer.Write(", resizable: 1");
            }

            // An empty or null window name falls back to "swip". The name is written inside single
            // quotes without any escaping.
            writer.Write(string.Format(", windowName: '{0}'", (!string.IsNullOrEmpty(_supportViewWindowName)) ? _supportViewWindowName : "swip"));

            writer.Write("}); ");

            // This closes the ready callback that was opened above. Both checks must use the same
            // flag so the braces stay balanced.
            if (_onDocumentReady)
            {
                writer.Write("});");
            }
        }
    }
}
