/*
 * Renders messages as a table with one row per message, styled by message type, where the first
 * cell hides the whole panel. An error message gets a nested table with a heading, a Details link
 * that toggles a hidden cell holding the encoded text, and a Send Report link that opens a modal.
 * Other types show their encoded text in one cell. RenderInternal draws nothing when the
 * controller asks to avoid the panel. When there are messages, it adds a script that shows a copy
 * of the panel as a brief popup. Messages must be set, since it is enumerated and counted
 * unchecked.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Xml.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewMessagesPanel : MVCViewElement
    {
        private MessageCollection _messages;

        public MessageCollection Messages
        {
            get
            {
                return _messages;
            }
            set
            {
                _messages = value;
            }
        }

        #region Constructors

        public MVCViewMessagesPanel(string sentenceCode = null)
            : base(sentenceCode)
        {
        } 

        #endregion

        #region MVCViewElement overrides
        protected override string TagName
        {
            get { return "table"; }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            WriteAttribute(HtmlTextWriterAttribute.Cellpadding, "0", writer);
            WriteAttribute(HtmlTextWriterAttribute.Cellspacing, "0", writer);
            // The panel always gets zero cellpadding and cellspacing and the
            // AlertMessagesContainer class, queued before any attributes the base class adds.
            WriteAttribute(HtmlTextWriterAttribute.Class, "AlertMessagesContainer", writer);
            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // Counts error messages only, so success, warning or info messages between errors do
            // not shift the numbering of error cells.
            int errorIndex = 0;
            foreach (IMessage message in Messages)
            {
                // Display header
                string cssClass = null;


                // Info shares the success style; any other MessageType value leaves cssClass null
                // for the row.
                switch (message.MessageType)
                {
                    case MessageType.Success: cssClass = "SuccessMessagesContainer"; break;
                    case MessageType.Warning: cssClass = "WarningMessagesContainer"; break;
                    case MessageType.Error: cssClass = "ErrorMessagesContainer"; break;
                    case MessageType.Info: cssClass = "SuccessMessagesContainer"; break;
                }

                writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                writer.AddAttribute(HtmlTextWriterAttribute.Class, "AlertImage");
                // Clicking this cell hides the whole panel by its Id, not just this row, and
                // raises a HideAlertImage event on window for other scripts.
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "$('#" + Id + "').hide();$(window).trigger('HideAlertImage');");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("&nbsp;");
                writer.RenderEndTag();

                // Display message
                if (message.MessageType == MessageType.Error)
                {
                    // The first error cell keeps the id Id + "_cellMessage", which the send-report
                    // page reads; later error cells get their number, e.g. Id + "_cellMessage2".
                    errorIndex++;
                    // errorIndex is incremented before this line, so the first error sees 1 and
                    // takes no suffix, while the second gets "2".
                    string cellMessageId = Id + "_cellMessage" + (errorIndex > 1 ? errorIndex.ToString() : String.Empty);
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "ErrorMessage");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);

                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "ErrorMessage");
                    writer.RenderBeginTag(HtmlTextWriterTag.Table);

                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                    // An Error Has Ocurred
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // The heading comes from the controller's global sentences when a controller
                    // is attached; otherwise a fixed English string is written.
                    if (Controller != null)
                    { 
                        writer.Write(Controller.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorHasOccurred", "An error has occurred."));
                    }
                    else
                    { 
                        writer.Write("An error has occurred");
                    }
                    writer.Write(" ");
                    // HtmlTextWriter applies queued attributes to the next RenderBeginTag. So this
                    // cursor handler, the toggle and the white color below belong to the Details
                    // anchor, not to the cell already open.
                    writer.AddAttribute("OnMouseOver", "$(this).css('cursor', 'pointer');");
                    // Each error row toggles its own cell, since every error cell in this panel has a
                    // distinct id.
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "$('#" + cellMessageId + "').toggle();");

                    writer.AddAttribute("style", "color:white");
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    if (Controller != null)
                    {
                        writer.Write(Controller.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorDetails", "Details")); 
                    }
                    else
                    {
                        writer.Write("Details"); 
                    }
                    writer.RenderEndTag();
                    // Closes the heading cell; the anchor was closed on the line above.
                    writer.RenderEndTag();

                    // Send Report
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // Queued after the cell opens, so it lands on the Send Report anchor rather
                    // than the cell.
                    writer.AddAttribute("OnMouseOver", "$(this).css('cursor', 'pointer');");
                    String controllerName = "Logging";
                    String actionName = "SendReport";
                    // These names and the isModal flag are passed to MVCHelper.CreateUrl, and the
                    // URL it returns is concatenated into the onclick script.
                    String areaName = "Index";

                    Dictionary<String, Object> parameters = new Dictionary<string, object>();
                    parameters.Add("isModal", true);
                    String url = MVCHelper.CreateUrl(null, controllerName, actionName, areaName, parameters, true);
                    // The false argument turns off HTML encoding of the attribute value, so the
                    // script's quotes and braces are written literally.
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "javascript:createAndOpenSupportModal({modalId:'SendErrorReport', showTitle: true, cssClass:'FenlalioModalDialog', modalHeight:550, modalWidth:750, supportOptions: {windowURL: " + url + ", modalOptions: {scrollBar: false, escClose: false, modalClose: true, iframeScrollbar: true}, windowName: 'SendErrorReport_iframe'}})", false);
                    writer.AddAttribute("style", "color:white");
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    if (Controller != null)
                    {  
                        writer.Write(Controller.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorSendReport", "Send Report")); 
                    }
                    else
                    {
                        writer.Write("Send Report");
                    }
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                    // Closes the first inner row, which holds the heading cell and the Send Report
                    // cell.
                    writer.RenderEndTag();

                    // Message
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    HtmlTableCell cellMessage = new HtmlTableCell();
                    // Static mode keeps the id exactly cellMessageId so the Details toggle script and
                    // the send-report page can find it.
                    cellMessage.ClientIDMode = ClientIDMode.Static;
                    cellMessage.ID = cellMessageId;

                    Label lblMessage = new Label();
                    // Label writes its Text as markup, so the message is HTML-encoded here before
                    // it reaches the page.
                    lblMessage.Text = HttpUtility.HtmlEncode(message.Text);

                    // The cell starts hidden and appears only when the Details link toggles it.
                    cellMessage.Style.Add("display", "none");
                    cellMessage.Controls.Add(lblMessage);
                    // RenderControl writes the cell, its inline style and the label into the same
                    // writer, inside the second inner row.
                    cellMessage.RenderControl(writer);
                    writer.RenderEndTag();

                    // These close the nested table and the ErrorMessage cell that holds it; the
                    // message row itself closes after the branch.
                    writer.RenderEndTag();
                    writer.RenderEndTag();

                }
                else
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "Message");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // WriteEncodedText encodes the text, and a null text becomes an empty cell
                    // instead of failing.
                    writer.WriteEncodedText(message.Text ?? String.Empty);
                    writer.RenderEndTag();
                }

                writer.RenderEndTag();
            }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            //if marked to avoid messages rendering
            if (Controller.AvoidMessagesPanel)
                return;

            // Reached only when the panel is not suppressed; the early return above skips both the
            // table and the popup script.
            base.RenderInternal(writer);
            
            // The script waits 200 ms, clones the rendered panel by its Id and shows the copy with
            // blockUI, without an overlay. The copy is 350px wide and 10px from the right edge. It
            // stays 2000 ms before a 5000 ms fade and is removed when unblocked.
            if (Messages.Count > 0)
            {
                writer.Write("<script language=\"javascript\">");
                writer.Write("window.setTimeout(function(){");
                writer.Write("var msgBlock = $('#{0}').clone();", Id);
                // On block, the copy is placed 20px above the window bottom by subtracting its
                // height; when the user agent contains "MSIE " the height is subtracted twice.
                // Clicking the copy hides its container.
                writer.Write("$.blockUI({ message: msgBlock, fadeIn: 0, fadeOut: 5000, timeout: 2000, showOverlay: false, centerY: false, css: { width: '350px', top: $(window).height() - 75, left: '', right: '10px', border: 'none'}, onUnblock: function(){ msgBlock.remove();}, onBlock: function() {    var ua = window.navigator.userAgent;    if(ua.indexOf(\"MSIE \") > 0) {            msgBlock.parent().css('top', $(window).height() - 2 * msgBlock.height() - 20);    } else {            msgBlock.parent().css('top', $(window).height() - msgBlock.height() - 20);    }    msgBlock.click(function() { msgBlock.parent().hide(); });  } })");
                writer.Write("},200);");
                writer.Write("</script>");
            }
        }

        #endregion
    }
}
