/*
 * Writes a createAndOpenSupportModal call that builds and opens a modal showing an MVC page in a
 * frame. The object literal has three layers: top-level modal settings such as id, title, class
 * and size; supportOptions with the window URL and frame name; and modalOptions with bPopup
 * behaviour flags. The window URL is built from Url or from area, controller and action, always
 * carries an isModal=true argument, and can carry a callback URL plus callback arguments.
 * RenderInternal uses the trigger's ModelKey and the containing element. The public overloads let
 * a caller supply the key and optionally no element.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// This trigger opens an apresentation in a modal on top of the main application window.
    /// </summary>
    /// <remarks>
    /// At the moment the jquery plugin bPopup is used to manage the modals.
    /// </remarks>
    public class MVCViewElementOpenPageInModalDialogBoxTrigger : MVCViewElementOpenModalDialogCallActionBaseTrigger
    {
        private bool _scrollBar;
        private bool _escClose;
        private bool _modalClose;
        private bool _showTitle;
        private string _appendTo;
        private MVCViewArgumentCollection _callbackArguments;
        /// <summary>
        /// On by default, unlike ScrollBar, EscClose and ModalClose, which start false.
        /// </summary>
        private bool _iframeScrollBar = true;
        /// <summary>
        /// An empty title is omitted from the script altogether.
        /// </summary>
        private string _title = "";
        /// <summary>
        /// Default classes written as cssClass. Setting CssClass replaces both of them.
        /// </summary>
        private string _cssClass = "bModal FenlalioModalDialog";
        /// <summary>
        /// 800 is written as modalWidth unless changed, and any value including 0 is written.
        /// </summary>
        private int _dialogWidth = 800;
        /// <summary>
        /// 600 by default. A value of 0 or less drops modalHeight from the script.
        /// </summary>
        private int _dialogHeight = 600;

        /// <summary>
        /// Gets or sets if modal should contain a scroll bar.
        /// </summary>
        public bool ScrollBar
        {
            get
            { return _scrollBar; }
            set
            {
                _scrollBar = value;
            }
        }

        /// <summary>
        /// Gets or sets value indicating if  the modal content should contain a scrollbar
        /// </summary>
        public bool IframeScrollBar
        {
            get { return _iframeScrollBar; }
            set { _iframeScrollBar = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Title of the modal is shown.
        /// </summary>
        public bool ShowTitle
        {
            get
            { return _showTitle; }
            set { _showTitle = value; }
        }

        public string AppendTo
        {
            get { return _appendTo; }
            set
            {
                _appendTo = value;
            }
        }

        /// <summary>
        /// Gets or set the Title of the modal
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets if Esc key can rais modal close.
        /// </summary>
        public bool EscClose
        {
            get { return _escClose; }
            set { _escClose = value; }
        }

        /// <summary>
        /// Gets or sets if clicking outside the modal should close the modal.
        /// </summary>
        public bool ModalClose
        {
            get
            { return _modalClose; }
            set { _modalClose = value; }
        }

        /// <summary>
        /// Css class name to be applied to the modal box.
        /// </summary>
        public string CssClass
        {
            get { return _cssClass; }
            set
            {
                _cssClass = value;
            }
        }

        public int DialogWidth
        {
            get { return _dialogWidth; }
            set { _dialogWidth = value; }
        }

        public int DialogHeight
        {
            get { return _dialogHeight; }
            set { _dialogHeight = value; }
        }

        /// <summary>
        /// Gets or sets the callback Url.
        /// </summary>
        /// <value>The callback URL.</value>
        public string CallBackUrl { get; set; }

        #region Constructors

        public MVCViewElementOpenPageInModalDialogBoxTrigger()
        {
        }
        #endregion Constructors

        /// <summary>
        /// Gets or sets the callback parameters.
        /// </summary>
        /// <value>The callback parameters.</value>
        public MVCViewArgumentCollection CallBackArguments
        {
            get
            { return _callbackArguments; }
            set { _callbackArguments = value; }
        }

        /// <summary>
        /// Only when true, and the element's controller has a model key, is "?mkey=" plus that key
        /// appended to CallBackUrl.
        /// </summary>
        public bool IncludeModelKeyInCallBackUrl { get; set; }
        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // Passes the trigger's own ModelKey, which may be null, and the element, so
            // getCallBackUrl can read the element's controller.
            RenderWithModelKey(ModelKey, writer, elem);
        }

        /// <summary>Renders the trigger.</summary>
        public void RenderWithModelKey(string modelKey, HtmlTextWriter writer)
        {
            // With no element, getCallBackUrl always returns CallBackUrl unchanged.
            RenderWithModelKey(modelKey, writer, null);
        }

        public void RenderWithModelKey(string modelKey, HtmlTextWriter writer, MVCViewElement elem)
        {
            if ( WrapWithScriptTags != null )
            {
                if (WrapWithScriptTags.Value)
                {
                    writer.Write("<script language=\"javascript\">");
                }
            }

            writer.Write("createAndOpenSupportModal({");

            writer.Write("modalId:'" + ModalDialogId + "'");
            // C# booleans become the JavaScript literals true and false.
            writer.Write(", showTitle: {0}", ShowTitle ? "true" : "false");
            // The title is placed inside single quotes exactly as given.
            if (!string.IsNullOrEmpty(Title)) writer.Write(", title: '{0}'", Title);
            writer.Write(", cssClass:'" + CssClass + "'");
            // For example, DialogHeight 0 and DialogWidth 800 give only ", modalWidth:800".
            if (DialogHeight > 0) writer.Write(", modalHeight:" + DialogHeight);
            writer.Write(", modalWidth:" + DialogWidth);
            writer.Write(", supportOptions: {");
            writer.Write("windowURL: ");
            // Every window URL carries isModal=true so the loaded page can tell it is shown in a
            // modal.
            var viewArgument = new MVCViewArgument();
            viewArgument.Name = "isModal";
            viewArgument.Value = new StringValueWrapper("true");
            // A null collection is replaced so the argument can always be added. The entry is
            // added to the trigger's own collection, which it keeps afterwards.
            if (Arguments == null)
            {
                Arguments = new MVCViewArgumentCollection();
            }
            Arguments.Add(viewArgument);
            // Url takes precedence, and area, controller and action are used only when Url is
            // null.
            if (Url != null)
            {
                MVCHelper.WriteUrl(writer, modelKey, Url, Arguments, true, null, true, getCallBackUrl(elem), null, CallBackArguments);
            }
            else
            {
                MVCHelper.WriteUrl(writer, modelKey, AreaName, ControllerName, ActionName, Arguments, true, null, true, getCallBackUrl(elem), null, CallBackArguments);
            }
            // modalOptions sits inside supportOptions. The "}" written below closes modalOptions,
            // so windowName belongs to supportOptions.
            writer.Write(", modalOptions: {");
            // Booleans are written as the literals true and false.
            writer.Write("scrollBar: {0}", ScrollBar ? "true" : "false");
            writer.Write(", escClose: {0}", EscClose ? "true" : "false");
            writer.Write(", modalClose: {0}", ModalClose ? "true" : "false");
            writer.Write(", iframeScrollbar: {0}", IframeScrollBar ? "true" : "false");
            writer.Write(", closeClass: 'bClose'");

            // Only a non-empty AppendTo is written, so null and "" leave bPopup's own default in
            // force.
            if (AppendTo != null && AppendTo != "" && AppendTo.Length > 0)
                writer.Write(", appendTo: '{0}'", AppendTo);
            writer.Write("}");
            writer.Write(string.Format(", windowName: '{0}'", ModalDialogId + "_iframe"));
            // Closes supportOptions and the outer object, then the call.
            writer.Write("}});");

            if ( WrapWithScriptTags != null )
            {
                if (WrapWithScriptTags.Value)
                {
                    writer.Write("</script>");
                }
            }
        }

        /// <summary>
        /// For example, CallBackUrl "/Home/Done" with controller model key "42" gives
        /// "/Home/Done?mkey=42". If any check fails, CallBackUrl is returned as it is, including
        /// null.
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
