/*
 * Emits the jQuery script for an MVCViewModalDialogBase. Its WriteChildren first turns the
 * dialog's AppendToBody, AppendToElement, AutoOpen, ScrollBar, EscClose and ModalClose flags into
 * bPopup option strings, each collected in ModalDialogOptions through AddModalDialogOption. It
 * then writes a bPopup call on the dialog's form value id, registered both for document ready and
 * for every ajaxStop. After that comes a named OnClose function built from the dialog's OnClose
 * trigger list.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.UI;
using CodeMadeSimple.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewModalDialogBaseInstructions : MVCViewJavaScriptElement
    {
        public MVCViewModalDialogBase ModalDialog { get; private set; }
        private List<string> _modalDialogOptions;
        public List<string> ModalDialogOptions
        {
            set { _modalDialogOptions = value; }
            get { return _modalDialogOptions; }
        }

        public MVCViewModalDialogBaseInstructions(MVCViewModalDialogBase modalDialog) : base()
        {
            if (modalDialog == null)
            {
                // Every option and script step dereferences ModalDialog, so a null dialog is
                // rejected here.
                throw new System.ArgumentNullException("modalDialog");
            }

            ModalDialog = modalDialog;
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // These calls have to run before the script is built because both bPopup calls read
            // ModalDialogOptions. Their order sets the order of the keys in the options object.
            CreateAppendToOption();
            CreateAutoOpenOption();
            CreateScrollBarOption();
            CreateEscCloseOption();
            CreateModalCloseOption();

            StringBuilder scriptContent = new StringBuilder();
            string formId = ModalDialog.GetFormValueId();
            // An empty id throws EmptyStringException before anything is written.
            if (string.IsNullOrEmpty(formId))
            {
                throw new EmptyStringException("formValueId");
            }

            scriptContent.Append("$(document).ready(function() {$('#" + formId + "').bPopup( ");

            if (ModalDialogOptions != null && ModalDialogOptions.Count > 0)
            {
                // Doubled braces make literal braces. For example, "autoOpen:true" and
                // "scrollBar:false" give "{ autoOpen:true, scrollBar:false }". With no options,
                // bPopup is called with no argument.
                scriptContent.AppendFormat("{{ {0} }}", string.Join(", ", ModalDialogOptions));
            }

            scriptContent.Append(" ); });");


            // jQuery fires ajaxStop each time all pending AJAX requests finish, so the same bPopup
            // call with the same options runs again after each such batch.
            scriptContent.Append("$(document).ajaxStop(function() {$('#" + formId + "').bPopup( ");

            if (ModalDialogOptions != null && ModalDialogOptions.Count > 0)
            {
                scriptContent.AppendFormat("{{ {0} }}", string.Join(", ", ModalDialogOptions));
            }

            scriptContent.Append(" ); });");


            // Adds nothing when OnClose is null or empty, because CreateOnCloseJSFunction then
            // returns "".
            scriptContent.Append(CreateOnCloseJSFunction());            

            writer.Write(scriptContent.ToString());
        }

        public void CreateAppendToOption()
        {
            // AppendToBody wins over AppendToElement. The element value is used as an id selector,
            // so "panel" becomes "appendTo:'#panel'".
            if((bool) ModalDialog.AppendToBody.Value)
            {
                this.AddModalDialogOption("appendTo:'body'");
            }
            else if (ModalDialog.AppendToElement != null && ModalDialog.AppendToElement.HasValue)
            {
                string option = string.Format("appendTo:'#{0}'", ModalDialog.AppendToElement.Value);
                this.AddModalDialogOption(option);
            }
        }

        public void CreateAutoOpenOption()
        {
            if (ModalDialog.AutoOpen.Value.Value)
            {
                this.AddModalDialogOption("autoOpen:true");
            }
        }
        
        public void CreateScrollBarOption()
        {
            // Only false adds an option; a true ScrollBar leaves it out. EscClose and ModalClose
            // below follow the same pattern.
            if (!(bool)ModalDialog.ScrollBar.Value)
            {
                this.AddModalDialogOption("scrollBar:false");
            }
        }

        public void CreateEscCloseOption()
        {
            if (!(bool)ModalDialog.EscClose.Value)
            {
                this.AddModalDialogOption("escClose:false");
            }
        }

        public void CreateModalCloseOption()
        {
            if (!(bool)ModalDialog.ModalClose.Value)
            {
                this.AddModalDialogOption("modalClose:false");
            }
        }

        public void CreateOnCloseOption()
        {
            if (ModalDialog.OnClose != null && ModalDialog.OnClose.Count > 0)
            {
                StringBuilder onClick = new StringBuilder();
                StringWriter stringWriter = new StringWriter(onClick);
                HtmlTextWriter writer = new HtmlTextWriter(stringWriter);

                foreach (MVCViewElementTrigger trigger in ModalDialog.OnClose)
                {
                    // Each trigger is rendered against the dialog and followed by "; ", so the
                    // triggers run one after another inside the onClose body.
                    trigger.Render(ModalDialog, writer, "");
                    writer.Write("; ");
                }

                AddModalDialogOption(string.Format("onClose:function(){{{0}}}", onClick.ToString()));
            }
        }

        public string CreateOnCloseJSFunction()
        {
            if (ModalDialog.OnClose != null && ModalDialog.OnClose.Count > 0)
            {
                StringBuilder onClick = new StringBuilder();
                StringWriter stringWriter = new StringWriter(onClick);
                HtmlTextWriter writer = new HtmlTextWriter(stringWriter);

                foreach (MVCViewElementTrigger trigger in ModalDialog.OnClose)
                {
                    trigger.Render(ModalDialog, writer, "");
                   
                    writer.Write("; ");
                }

                // For example, a ClientId of "dlg" with two triggers rendering A and B gives
                // "function dlg_OnClose(){A; B; }".
                return string.Format("function {0}_OnClose(){{{1}}}", ModalDialog.ClientId, onClick.ToString());
            }

            return "";
        }

        public void AddModalDialogOption(string modalDialogOption)
        {
            // The list is created lazily, so ModalDialogOptions stays null until the first option
            // is added.
            if (ModalDialogOptions == null)
            {
                ModalDialogOptions = new List<string>();
            }

            this.ModalDialogOptions.Add(modalDialogOption);
        }

    }
}
