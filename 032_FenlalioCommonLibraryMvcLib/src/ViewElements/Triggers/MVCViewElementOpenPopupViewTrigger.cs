/*
 * Writes a $.popupWindow call that opens an MVC action in a browser popup. The window URL is built
 * by MVCHelper with no model key but with an optional callback URL and callback arguments. Size,
 * scrollbar and resize options are written only when they have a value. The window name comes from
 * PopupWindowName with its spaces removed, or falls back to "swip", and the window is always
 * centred.
 */
using System;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// This triggers opens an apresentation on a popup window, executing the specified action.
    /// </summary>
    /// <remarks>
    /// All the parameters can be statically set in this trigger, but they can also
    /// be given or obtained at execution time, because all values can be provided through a value wrapper.
    /// </remarks>
    public class MVCViewElementOpenPopupViewTrigger : MVCViewElementTrigger
    {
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
        /// Gets the CallBackUrl
        /// </summary>
        ///
        /// <value>The callback URL.</value>
        public string CallBackUrl { get; set; }

        /// <summary>
        /// If "WindowName" is set and its value is not empty, this window will open in a new window with the window name
        /// "WindowName" (without spaces),
        /// otherwise, this window will open on a new window with the name "swip"
        /// </summary>
        public string PopupWindowName { get; set; }

        /// <summary>
        /// Gets or sets the width of the popup view.
        /// </summary>
        public int? PopupWidth { get; set; }

        /// <summary>
        /// Gets or sets the height of the popup view.
        /// </summary>
        public int? PopupHeight { get; set; }

        /// <summary>
        /// Gets or sets a boolean value indicating whether the popup should shows the scrollbars or not.
        /// </summary>
        public bool? ShowScrollBars { get; set; }

        /// <summary>
        /// Gets or sets a boolean value indicating whether the popup should be resizable.
        /// </summary>
        public bool? PopupResizable { get; set; }

        /// <summary>
        /// When true, and the containing element's controller has a model key, the callback URL
        /// gets "?mkey=" plus that key.
        /// </summary>
        public bool IncludeModelKeyInCallBackUrl { get; set; }
        #endregion Properties

        #region Fields

        /// <summary>
        /// Action arguments passed to MVCHelper for the window URL. They may be null.
        /// </summary>
        private MVCViewArgumentCollection _arguments;
        /// <summary>
        /// Arguments passed to MVCHelper to go with the callback URL.
        /// </summary>
        private MVCViewArgumentCollection _callbackArguments;
        /// <summary>
        /// Defaults to false, so by default the script is written with no tag around it.
        /// </summary>
        private bool _wrapWithScriptTags;
        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets a boolean value that indicates if a container of script tags shall be place around
        /// the script, so that the parent element of this element is free of html and thus valid xhtml.
        /// </summary>
        public bool WrapWithScriptTags
        {
            get => _wrapWithScriptTags;
            set => _wrapWithScriptTags = value;
        }

        /// <summary>
        /// Gets or sets the callback parameters.
        /// </summary>
        /// <value>The callback parameters.</value>
        public MVCViewArgumentCollection CallBackArguments
        {
            get => _callbackArguments;
            set => _callbackArguments = value;
        }

        /// <summary>
        /// Gets or sets the arguments of the action.
        /// </summary>
        /// <value>The arguments of the action.</value>
        public MVCViewArgumentCollection Arguments
        {
            get => _arguments;
            set => _arguments = value;
        }

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // A plain bool, so only true writes the tag.
            if (WrapWithScriptTags)
            {
                writer.Write("<script language=\"javascript\">");
            }

            writer.Write("$.popupWindow({");
            writer.Write("windowURL: ");
            // The model key argument is always null, so the window URL itself carries no model
            // key; only the callback URL can get one, through getCallBackUrl.
            MVCHelper.WriteUrl(writer, null, AreaName, ControllerName, ActionName, Arguments, true, null, true, getCallBackUrl(elem), null, CallBackArguments);
            // Each size option is written only when set. PopupHeight 400 with PopupWidth null
            // gives ", height: 400" and no width.
            if (PopupHeight != null)
                writer.Write(", height: {0}", PopupHeight.Value);
            if (PopupWidth != null)
                writer.Write(", width: {0}", PopupWidth.Value);
            // These options are written as 1 or 0, not true or false.
            if (ShowScrollBars != null)
                writer.Write(", scrollbars: {0}", ShowScrollBars.Value ? "1" : "0");
            if (PopupResizable != null)
                writer.Write(", resizable: {0}", PopupResizable.Value ? "1" : "0");

            string windowName;

            // Spaces are removed, so "My Window" becomes "MyWindow". A null or empty name falls
            // back to "swip".
            if (!string.IsNullOrEmpty(PopupWindowName))
            {
                windowName = PopupWindowName.Replace(" ", "");
            }
            else
            {
                windowName = ("swip");
            }

            // Centering is always requested in this trigger, whatever sizes are set.
            writer.Write(", windowName: '" + windowName + "', centerScreen:1");

            writer.Write("}); ");

            if (WrapWithScriptTags)
            {
                writer.Write("</script>");
            }
        }

        /// <summary>
        /// Same rule as in the page-in-modal trigger. For example, "/List" with key "7" gives
        /// "/List?mkey=7", and otherwise CallBackUrl is returned unchanged.
        /// </summary>
        private string getCallBackUrl(MVCViewElement elem)
        {
            if (IncludeModelKeyInCallBackUrl && elem != null && elem.Controller != null && elem.Controller.ModelKey != null && elem.Controller.ModelKey.HasValue)
            {
                return string.Format("{0}?{1}={2}", CallBackUrl, "mkey", elem.Controller.ModelKey.Value);
            }
            return CallBackUrl;

        }

        #endregion Methods
    }

}
