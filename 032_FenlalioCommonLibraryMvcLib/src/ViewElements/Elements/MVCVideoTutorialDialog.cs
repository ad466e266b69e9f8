using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// A modal dialog that has the main responsability of showing the video tutorial
    /// </summary>
    public sealed class MVCVideoTutorialDialog : MVCViewModalDialogBox
    {
        #region Private Constants

        /// <summary>
        /// Default CSS class of the modal dialog. The modal dialog should implement this property, specifying the default css class of each layout.
        /// </summary>
        protected override string DefaultCssClass { get { return "VideoTutorial"; } }

        #endregion

        #region Properties

        /// <summary>
        /// Public code of the video
        /// </summary>
        public IValueWrapper<string> VideoPublishCode { get; set; }

        /// <summary>
        /// Extra view data attached to the dialog; nothing in this class reads it.
        /// </summary>
        public object ViewData { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Decodes the video publish code and returns it.
        /// </summary>
        /// <returns>The decoded video publish code</returns>
        public string DecodeVideoPublishCode()
        {
            // A null wrapper is a setup error and throws, while a wrapper with no value yields a
            // null result instead.
            if (VideoPublishCode == null)
            {
                throw new System.NullReferenceException("The VideoPublishCode cannot be null!");
            }

            string result = null;
            if (VideoPublishCode.HasValue)
            {
                // Decoding runs twice so that a code that was HTML-encoded twice comes out as raw
                // markup, for example "&amp;lt;" becomes "&lt;" and then "<".
                result = HttpUtility.HtmlDecode(VideoPublishCode.Value);
                result = HttpUtility.HtmlDecode(result);
                // Strips the paragraph and line-break tags that text editors wrap around pasted
                // content, so only the embed markup stays. Only these exact spellings are removed;
                // "<br>" or "<BR />" stay in the result.
                result = result.Replace("<p>", string.Empty);
                result = result.Replace("</p>", string.Empty);
                result = result.Replace("<br />", string.Empty);
            }
            
            return result;
        }


        /// <summary>
        /// Creates the modal dialog's actual content.
        /// </summary>
        public override void CreateModalContent()
        {
            // The base content runs first; the table is appended afterwards, so anything the base
            // added stays ahead of the video.
            base.CreateModalContent();
            MVCViewTableCell tableCell;
            MVCViewTableRow tableRow;
            MVCViewTable table;

            MVCViewLiteralElement element = new MVCViewLiteralElement();
            // The decoded markup goes into a literal element, so it is emitted as HTML rather than
            // shown as text.
            element.Content = DecodeVideoPublishCode();
            element.Controller = Controller;

            tableCell = new MVCViewTableCell();
            tableCell.Controller = Controller;
            tableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { element };
            // Top alignment keeps the embedded video at the top of the full-height cell instead of
            // centred.
            tableCell.Attributes["style"] = "vertical-align: top;";
            
            tableRow = new MVCViewTableRow();
            tableRow.Controller = Controller;
            tableRow.Cells = new MVCViewTableCellCollection() { tableCell };

            table = new MVCViewTable();
            table.Controller = Controller;
            table.Rows = new MVCViewTableRowCollection() { tableRow };
            table.Width = System.Web.UI.WebControls.Unit.Percentage(100.0);
            table.Height = System.Web.UI.WebControls.Unit.Percentage(100.0);
            // ChildElements may have been cleared or never set, so it is created on demand before
            // the table is added.
            if (ChildElements == null)
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>();
            }
            ChildElements.Add(table);
        }

        public MVCViewElementJavascriptTrigger CreateGetVideoTutorialDialogTrigger()
        {
            // The page id is read from the "pageIdLink" entry in the controller's ViewData. It
            // must hold an MVCViewLink, or the cast fails. The id is appended to the query string
            // as it is.
            string showVideoTutorialDialogURL = MVCHelper.CreateUrl(string.Empty, Controller.AreaName, Controller.ControllerName, "GetVideoTutorialDialog?PageId="+((MVCViewLink)Controller.ViewData["pageIdLink"]).Text, true);
            string videoTutorialHelpDialogId = GetFormValueId();
            MVCViewElementJavascriptTrigger getVideoTutorialDialogTrigger = new MVCViewElementJavascriptTrigger();
            // The URL is inserted without quotes. This relies on CreateUrl with its last argument
            // true returning a script-ready expression; the dialog id, by contrast, is quoted.
            getVideoTutorialDialogTrigger.Javascript = "showGetVideoTutorial('"+videoTutorialHelpDialogId+"', "+showVideoTutorialDialogURL+")";

            return getVideoTutorialDialogTrigger;
        }

        public MVCViewElementJavascriptTrigger CreateCloseVideoTutorialDialogTrigger()
        {
            // Closes this dialog, found by its own form value id.
            return CreateCloseVideoTutorialDialogTrigger(GetFormValueId());
        }

        /// <summary>
        /// Takes an explicit element id so that another dialog, such as the help dialog, can reuse
        /// the same hide script on its own id.
        /// </summary>
        public MVCViewElementJavascriptTrigger CreateCloseVideoTutorialDialogTrigger(string p_elementId)
        {
            MVCViewElementJavascriptTrigger closeVideoTutorialDialogTrigger = new MVCViewElementJavascriptTrigger();
            closeVideoTutorialDialogTrigger.Javascript = "hideVideoTutorial('" + p_elementId + "')";

            return closeVideoTutorialDialogTrigger;
        }

        /// <summary>
        /// Creates the modal close element. If the element is clicked, it closes the modal. Normally it is used a simple button with an "X" text.
        /// </summary>
        /// <returns>The modal close element </returns>
        public override MVCViewTableCell CreateCloseModalTableCell()
        {
            // This relies on the base cell holding the close button as its first child. A
            // different first child makes the cast throw.
            MVCViewTableCell titleCloseCell = base.CreateCloseModalTableCell();
            MVCViewButton titleCloseButton = (MVCViewButton)titleCloseCell.ChildElements[0];
            // The base close trigger is removed so the button runs only the video-specific hide
            // script.
            titleCloseButton.OnClick.Clear();
            titleCloseButton.OnClick.Add(CreateCloseVideoTutorialDialogTrigger());

            return titleCloseCell;
        }
        #endregion
    }
}
