/*
 * Emits the script that MVCViewModalDialogBox adds to its instructions. WriteChildren first
 * collects the appendTo, autoOpen, scrollBar and onClose options into ModalDialogOptions. It then
 * writes either a plugin start call, when NoPopUp is true, or an immediate bPopup call on the
 * dialog's form value id with those options. There is no document-ready wrapper, and OnClose is a
 * single trigger rendered inline into the onClose option.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.UI;
using CodeMadeSimple.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    /// <summary>
    /// Emits the script that opens an MVCViewModalDialogBox with bPopup immediately, or starts the
    /// AlneDexDebitPlugin instead when NoPopUp is true.
    /// </summary>
    public class MVCViewModalDialogInstruction : MVCViewJavaScriptElement
    {
        public MVCViewModalDialogBox ModalDialog { get; private set; }
        private List<string> _modalDialogOptions;
        public List<string> ModalDialogOptions
        {
            set { _modalDialogOptions = value; }
            get { return _modalDialogOptions; }
        }

        public MVCViewModalDialogInstruction(MVCViewModalDialogBox modalDialog) : base()
        {
            if (modalDialog == null)
            {
                throw new System.ArgumentNullException("modalDialog");
            }

            ModalDialog = modalDialog;
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            CreateAppendToOption();
            CreateAutoOpenOption();
            CreateScrollBarOption();
            CreateOnCloseOption();

            StringBuilder scriptContent = new StringBuilder();
            string formId = ModalDialog.GetFormValueId();
            // A start call is only written when the wrapper exists, holds a value and that value
            // is true; any other NoPopUp state falls through to bPopup.
            if (ModalDialog.NoPopUp.HasValue && ModalDialog.NoPopUp.Value.HasValue && ModalDialog.NoPopUp.Value.Value)
            {
                scriptContent.Append("$.AlneDexDebitPlugin.start();");
            
            }
            else
            {
                // The id is only checked on the bPopup branch, because only that branch uses it as
                // a selector.
                if (string.IsNullOrEmpty(formId))
                {
                    throw new EmptyStringException("formValueId");
                }

                // For example, id "box1" with AutoOpen true and ScrollBar false gives
                // "$('#box1').bPopup( { autoOpen:true, scrollBar:false } );".
                scriptContent.AppendFormat("$('#{0}').bPopup( ", formId);

                if (ModalDialogOptions != null && ModalDialogOptions.Count > 0)
                {
                    scriptContent.AppendFormat("{{ {0} }}", string.Join(", ", ModalDialogOptions));
                }

                scriptContent.Append(" );");
            }

            writer.Write(scriptContent.ToString());
        }

        public void CreateAppendToOption()
        {
            // This version has no AppendToBody check; only an AppendToElement with a value adds
            // the option.
            if (ModalDialog.AppendToElement != null && ModalDialog.AppendToElement.HasValue)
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
            if (!(bool)ModalDialog.ScrollBar.Value)
            {
                this.AddModalDialogOption("scrollBar:false");
            }
        }

        public void CreateOnCloseOption()
        {
            if (ModalDialog.OnClose != null)
            {
                var onClick = new StringBuilder();
                var stringWriter = new StringWriter(onClick);
                var writer = new HtmlTextWriter(stringWriter);

                // The single trigger is written into the buffer and then wrapped as
                // "onClose:function(){...}" with no trailing separator.
                ModalDialog.OnClose.Render(ModalDialog, writer, "");
                AddModalDialogOption(string.Format("onClose:function(){{{0}}}", onClick));
            }
        }

        public void AddModalDialogOption(string modalDialogOption)
        {
            if (ModalDialogOptions == null)
            {
                ModalDialogOptions = new List<string>();
            }

            this.ModalDialogOptions.Add(modalDialogOption);
        }

    }
}
