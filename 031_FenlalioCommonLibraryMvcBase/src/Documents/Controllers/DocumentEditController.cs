/*
 * Customizes the generated document edit controller by running each base initializer first and
 * then adjusting its result. Raw script blocks are added as literal children of the main form. The
 * file metadata fields are made read-only. The save and sign buttons get a confirmation message or
 * a replacement action. The index values are copied into the request that initializes the model.
 */
using System.IO;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers {
    /// <summary>
    /// Class: DocumentEditController
    /// </summary>
    public partial class DocumentEditController : DocumentEditControllerGenerated {
        /// <summary>
        /// Method: InitializeModelAttributes
        /// </summary>
        protected override void InitializeModelAttributes() {
            base.InitializeModelAttributes();;
        }
        
        /// <summary>
        /// Method: InitializeMainFormElement
        /// </summary>
        public override void InitializeMainFormElement() {
            base.InitializeMainFormElement();
            var initFunc = new StringBuilder();
            var initWriter = (TextWriter) new StringWriter(initFunc);
            initFunc.AppendLine(@"<script type=""text/javascript"">");
            initFunc.AppendLine(string.Empty);//backwards compatibility: store original opener object upon page load
            initFunc.AppendLine(string.Empty);
            // The emitted script declares a page-level variable holding the value window.opener
            // had when the script ran.
            initFunc.AppendLine("    var origOpener = window.opener;");
            initFunc.AppendLine("</script>");
            
            // The literal's Content is raw markup including its own script tags, and it renders as
            // part of the main form.
            var initOpenerJavascript = new MVCViewLiteralElement(null) {
                Id = @"initJavaOpenerWindow",
                Content = initFunc.ToString()
            };
            _frmMainForm.ChildElements.Add(initOpenerJavascript);
            initWriter.Close();
        }

        /// <summary>
        /// Method: InitializeElements
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            // A null InvisibleByResource counts as visible, so the certificate script is added
            // unless the flag is explicitly true.
            if (!_tdCTC1FdsDocumentSignatureFieldSet.InvisibleByResource.HasValue || !_tdCTC1FdsDocumentSignatureFieldSet.InvisibleByResource.Value) {
                InitializeJavaApplet();
            }
            // These fields only display stored file metadata, so they are disabled rather than
            // left editable.
            _txtFileID.IsEnabled = false;
            _txtKeyLocation.IsEnabled = false;
            _txtName.IsEnabled = false;
            _txtType.IsEnabled = false;
            _txtSize.IsEnabled = false;
            _dtmbUploadDate.IsEnabled = false;
            _txtStatus.IsEnabled = false;
            _txtUploadedBy.IsEnabled = false;
        }

        /// <summary>
        /// Method: InitializeCTC1DocumentSignatureFieldSetElement
        /// </summary>
        public override void InitializeCTC1DocumentSignatureFieldSetElement() {
            base.InitializeCTC1DocumentSignatureFieldSetElement();
            // SetElementVisibility on the session resource provider is what may set
            // InvisibleByResource, which InitializeElements reads.
            this.CurrentUserContext.SessionResourceProvider.SetElementVisibility(_tdCTC1FdsDocumentSignatureFieldSet);//visibility depends on ordering resource
        }

        /// <summary>
        /// Method: InitializeJavaApplet
        /// </summary>
        private void InitializeJavaApplet() {
            // The translatorValues field is filled here and passed on to build the localized
            // certificate-selection messages script.
            translatorValues = SelectCertificateHelper.GetDocumentEditTranslatorValues();
            var initFunc = new StringBuilder();
            initFunc.AppendLine(@"<script type=""text/javascript"">");
            initFunc.AppendLine(string.Empty);
            // SignCompleted hides the certificate row and, on success, submits by clicking the
            // hidden upload button.
            initFunc.AppendLine("    function SignCompleted(success) {");
            initFunc.AppendLine("        $('#trSelectCertificateRow').toggle(false);");
            initFunc.AppendLine("        if (success) {");
            initFunc.AppendLine("            $('#hdnUploadButton').click();");
            initFunc.AppendLine("        }");
            initFunc.AppendLine("    }");
            initFunc.AppendLine("</script>");
            // The messages script is appended after the closing script tag, so it carries its own
            // markup.
            initFunc.Append(SelectCertificateHelper.GetSelectcertificateMessagesJavascript(translatorValues));
            var initJavaJavascript = new MVCViewLiteralElement(null) {
                Id = @"initJava",
                Content = initFunc.ToString()
            };
            // A second literal, with Id initJava, joins the opener script in the form's children.
            _frmMainForm.ChildElements.Add(initJavaJavascript);
        }

        /// <summary>
        /// Method: InitializeSaveDocumentElement
        /// </summary>
        public override void InitializeSaveDocumentElement() {
            base.InitializeSaveDocumentElement();
            // Only the first click trigger gets the confirmation text, and a button with no
            // triggers is left unchanged.
            if (_btnSaveDocument.OnClick != null && _btnSaveDocument.OnClick.Count > 0) {
                _btnSaveDocument.OnClick[0].ConfirmationMessage = new StringValueWrapper(CommonLibrarySentences.DocumentsMessages.DocumentEditCommitChangesDocument.Value);
            }
        }
        
        public override void InitializeSignDocumentElement() {
            base.InitializeSignDocumentElement();
            // When the model's flag is true, the sign button's base triggers are discarded.
            if(Model.CheckTimestampBalance.Value.Value) {
                _btnSignDocument.OnClick.Clear();
                // The replacement trigger is a single AJAX postback to the CheckTimestampBalance
                // action, and it blocks the form while the postback runs.
                _btnSignDocument.OnClick.Add( new MVCViewElementPostBackTrigger(){
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CheckTimestampBalance",
                    UseAjax = true,
                    BlockForm = true
                });
            }
        }

        protected override void FillInitModelRequestMessage(InitDocumentEditModelRequestMessage req) {
            // The base fill runs first, so the values below override whatever it set.
            base.FillInitModelRequestMessage(req);
            // A null IndexId or IndexInCommunity leaves the matching request field as the base
            // left it.
            if (IndexId != null)
                req.DocumentId = IndexId.Value;
            if (IndexInCommunity != null)
                req.InCommunity = IndexInCommunity;
        }
    }
}
