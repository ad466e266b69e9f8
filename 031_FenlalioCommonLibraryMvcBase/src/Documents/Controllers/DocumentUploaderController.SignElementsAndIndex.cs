/*
 * Prepares the document uploader's signing views, either for a message with its attached documents
 * or for standalone uploads. InitializeSignMessageInternal asks the documents service for the
 * documents tied to the parent message, picks file signing or message signing, and writes out a
 * hidden file list and a script that clicks the sign button. InitializeMainFormElement sets button
 * visibility from the current perspective and builds the inline JavaScript used by the page. When
 * the timestamp-balance flag is on, the sign buttons post back to CheckTimestampBalance. Each
 * overridden entry action creates the repository if it is missing before running the base action.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CertificateValidator.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.IO;
using System.Web.SessionState;
using AlneDex.Services.Marketplace.Contracts;
using log4net;
using Fenlalio.CommonLibrary.Common;
using System.Security.Cryptography.X509Certificates;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using System.IO.Compression;
using Fenlalio.CommonLibrary.MvcBase.Security.Models;
using Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Class DocumentUploaderController.
    /// Implements the <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentUploaderControllerGenerated" />
    /// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentUploaderControllerGenerated" />
    public partial class DocumentUploaderController
    {
        /// <summary>
        /// Initializes the sign message internal.
        /// </summary>
        /// <param name="frmData">The HTML data.</param>
        /// <returns>ActionResult.</returns>
        protected override ActionResult InitializeSignMessageInternal(FormCollection frmData)
        {
            const string separator = ";";
            // The cast requires the parent model to be a MessageEditModel, or it throws
            // InvalidCastException; the document IDs, owner filters and provider name are all read
            // from it.
            MessageEditModel documentModel = (MessageEditModel)Model.ParentModel;
            // Reading .Value on the nullable flag throws InvalidOperationException when the flag
            // is unset, so this method needs CheckTimestampBalance to be set. The provider name is
            // copied only when timestamp balance checking is on.
            if (Model.CheckTimestampBalance.Value.Value)
                Model.ProviderName.Value = documentModel.ProviderName.Value;

            //Simple initialization of the DocumentIndex for message signing
            Model.DocumentIndex.Value = 0;
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                // An unset SaveToCompanyDocs is treated as false here, matching the null check
                // further down.
                GetDocumentsInfoRequestMessage request = new GetDocumentsInfoRequestMessage(CurrentUserContext) { SaveToCompanyDocs = documentModel.SaveToCompanyDocs.Value.GetValueOrDefault(false) };
                // Declared outside the loop so it can receive the out value of each TryParse.
                long documentId;
                if (!string.IsNullOrEmpty(documentModel.DocumentIds.Value))
                {
                    // Splits on the local ";" and drops empty pieces, then keeps only entries that
                    // parse as long. For example, "12;;x;7" gives ["12","x","7"], and the request
                    // gets [12, 7]. A value made only of separators, such as ";;", gives no
                    // pieces, so DocumentIds is never assigned.
                    string[] documentModelStr = documentModel.DocumentIds.Value.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
                    if (documentModelStr != null && documentModelStr.Length > 0)
                    {
                        request.DocumentIds = new CustomListDataContract<long>();
                        foreach (string documentModelEntry in documentModelStr)
                        {
                            if (long.TryParse(documentModelEntry, out documentId))
                            {
                                request.DocumentIds.Add(documentId);
                            }
                        }
                    }
                }
                // This check can only set the flag to true and never clears it, so it agrees with
                // the GetValueOrDefault(false) in the request initializer.
                if (documentModel.SaveToCompanyDocs.Value != null)
                {
                    if (documentModel.SaveToCompanyDocs.Value.Value)
                        request.SaveToCompanyDocs = true;
                }

                //CustomOwnerCodes:
                if (!string.IsNullOrEmpty(documentModel.CustomOwnerCodes.Value))
                {
                    // Unlike DocumentIds, this list is created before splitting, so a value made
                    // only of separators sends an empty list instead of leaving it unset. The
                    // split uses the class-level SEPARATOR, not the local separator.
                    request.CustomOwnerCodes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    string[] customOwnerCodesStrings = documentModel.CustomOwnerCodes.Value.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                    if (customOwnerCodesStrings != null && customOwnerCodesStrings.Length > 0)
                    {
                        foreach (string customOwnerCodesItem in customOwnerCodesStrings)
                        {
                            request.CustomOwnerCodes.Add(customOwnerCodesItem);
                        }
                    }
                }
                //CustomOwnerTypes:
                if (!string.IsNullOrEmpty(documentModel.CustomOwnerTypes.Value))
                {
                    // Same handling as CustomOwnerCodes: the list is created first, and every
                    // non-empty piece is added unchanged.
                    request.CustomOwnerTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    string[] customOwnerTypesStrings = documentModel.CustomOwnerTypes.Value.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                    if (customOwnerTypesStrings != null && customOwnerTypesStrings.Length > 0)
                    {
                        foreach (string customOwnerTypesItem in customOwnerTypesStrings)
                        {
                            request.CustomOwnerTypes.Add(customOwnerTypesItem);
                        }
                    }
                }

                // The returned document list and owners are turned into view models with a null
                // parent and kept on the model, so the branch below can check them.
                var response = client.GetDocumentsInfo(request);
                Model.DocumentList.Value = DocumentsModelsAdapter.Transform(null, response.DocumentList);
                Model.Owners.Value = CommonModelsAdapter.Transform(null, response.Owners);
            }
            // If any documents came back, the files are signed: SignMessage is false and FileList
            // carries the XML from GenerateXML, UTF-8 encoded and then Base64 encoded. If none
            // came back, SignMessage is true and PrepareMessage prepares the message itself for
            // signing.
            if (Model.DocumentList.HasValue && Model.DocumentList.Value.ChildNodesCount > 0)
            {
                Model.SignMessage.Value = false;
                Model.FileList.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(GenerateXML()));
            }
            else
            {
                Model.SignMessage.Value = true;
                PrepareMessage();
            }
            using (var writer = CreateHtmlTextWriter())
            {
                // The hidden file-list element is created on demand so it can be rendered here
                // even if form setup has not created it yet.
                if (_hdnFileList == null)
                {
                    InitializeFileListElement();
                }
                _hdnFileList.Render(writer);

                // The script clicks the sign button whose id is built from the page's
                // parentElement variable, so signing starts as soon as this markup reaches the
                // client. All output goes through the writer, so the action returns an
                // EmptyResult.
                writer.Write("<script language=\"javascript\">$('#' + parentElement + 'btnMessagesSign').click();</script>");
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public override void InitializeMainFormElement()
        {
            // The base setup runs first, and the button fields it sets up are changed below.
            base.InitializeMainFormElement();

            translatorValues = Fenlalio.CommonLibrary.MvcBase.Helpers.SelectCertificateHelper.GetDocumentUploaderTranslatorValues();
            // Close shows only inside a popup, and Cancel shows only outside one. Both are hidden
            // in the four include perspectives. For example, a popup in SingleFileUploader shows
            // Close and hides Cancel, while MultiInclude hides both whatever the popup flag is.
            _btnClose.IsVisible = new BooleanValueWrapper(Model.DisplayViewAsPopup.Value.GetValueOrDefault(false) && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiSignatureInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleSignatureInclude);
            _btnCancel.IsVisible = new BooleanValueWrapper(!Model.DisplayViewAsPopup.Value.GetValueOrDefault(false) && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiSignatureInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleSignatureInclude);
            // Upload and Sign and Upload share one condition and show in the four upload or
            // include perspectives. Sign shows in the four signature perspectives.
            _btnUpload.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader);
            _btnSignAndUpload.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader);
            _btnSign.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignature || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude);

            StringBuilder sb = new StringBuilder();
            TextWriter sw = new StringWriter(sb);
            // The script include goes into sw, which writes to sb, so the include tag comes before
            // the inline script added next.
            Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.WriteIncludeScriptFile(sw, string.Format("FenlalioSignature{0}.js", ArchiveStrings.MINEXTENSION), this);
            sb.AppendLine("<script type=\"text/javascript\">");
            sb.AppendLine(string.Empty);
            sb.AppendLine(string.Empty);
            // The signature type and chunk size become global JavaScript variables, which the
            // included signature script can read.
            sb.AppendLine("    var signatureType = \"" + Model.SignatureType.Value + "\";");
            sb.AppendLine("    var chunkSize = " + CommonSettings.ChunkSize + ";");
            sb.AppendLine(string.Empty);
            sb.AppendLine(string.Empty);
            if (Model.CallbackUseOpenerWindowProxy != null)
            {
                bool? callbackUseOpenerWindowProxy = Model.CallbackUseOpenerWindowProxy.Value;
                // This is true only when the nullable value is exactly true. Null and false both
                // skip capturing window.openerWindow.
                if (callbackUseOpenerWindowProxy.GetValueOrDefault() == true
                    && callbackUseOpenerWindowProxy.HasValue)
                {
                    sb.AppendLine("    var origOpenerWindow = window.openerWindow;");
                }
            }

            // window.opener is always stored in origOpener, whatever the callback flag is.
            sb.AppendLine("    var origOpener = window.opener;");
            sb.AppendLine(string.Empty);
            sb.AppendLine(string.Empty);
            // ToggleButtons(true) enables the classification lookup controls and
            // ToggleButtons(false) disables them. Single perspectives target one fixed id, and
            // multi perspectives target every id with the item prefix and also click the hidden
            // btnUpdateWorkingFalse or btnUpdateWorkingTrue button. In the signature perspectives
            // only the button rows are toggled.
            sb.AppendLine("    function ToggleButtons(toggle) {");
            sb.AppendLine("        if (toggle)");
            sb.AppendLine("        {");
            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
            {
                sb.AppendLine("          $('#txtDocClassifLookupText').prop('disabled', false);");
                sb.AppendLine("          $('#btnDocClassifLookupButton').show();");
            }
            else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
            {
                sb.AppendLine("          $('[id^=txtItemDocClassifLookupText_]').prop('disabled', false);");
                sb.AppendLine("          $('[id^=btnItemDocClassifLookupButton_]').show();");
                sb.AppendLine("          $('#btnUpdateWorkingFalse').click();");
            }
            sb.AppendLine("        }");
            sb.AppendLine("        else");
            sb.AppendLine("        {");
            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
            {
                sb.AppendLine("          $('#txtDocClassifLookupText').prop('disabled', true);");
                sb.AppendLine("          $('#btnDocClassifLookupButton').hide();");
            }
            else if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
            {
                sb.AppendLine("          $('[id^=txtItemDocClassifLookupText_]').prop('disabled', true);");
                sb.AppendLine("          $('[id^=btnItemDocClassifLookupButton_]').hide();");
                sb.AppendLine("          $('#btnUpdateWorkingTrue').click();");
            }
            sb.AppendLine("        }");
            sb.AppendLine("        ToggleRow(parentElement + 'trDUButtons',toggle);");
            // The trMUR1 row is toggled only in the multi-file perspectives.
            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
            {
                sb.AppendLine("        ToggleRow(parentElement + 'trMUR1',toggle);");
            }
            sb.AppendLine("    }");
            // Signature perspectives work on files that already exist. FileList is built here,
            // HasDocuments is true, and a successful SignCompleted clicks the hidden upload button
            // so the signed result is posted.
            if (Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultipleFileUploader && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleFileUploader && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleInclude)
            {
                Model.FileList.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(GenerateXML()));
                sb.AppendLine("    var HasDocuments = true;");

                sb.AppendLine("    function SignCompleted(success) {");
                sb.AppendLine("        ToggleRow(parentElement + 'trSelectCertificateRow', false);");
                sb.AppendLine("        if (success)");
                sb.AppendLine("        {");
                sb.AppendLine("            $('#' + parentElement + 'hdnUploadButton').click();");
                sb.AppendLine("        }");
                sb.AppendLine("    }");

            }
            else
            {
                // In upload and include perspectives, SignCompleted only hides the certificate and
                // progress rows and posts nothing.
                sb.AppendLine("    function SignCompleted(success) {");
                sb.AppendLine("        ToggleRow(parentElement + 'trSelectCertificateRow', false);");
                sb.AppendLine("        ToggleRow(parentElement + 'trProgressBarRow', false);");
                sb.AppendLine("    }");

            }
            sb.AppendLine("</script>");
            // The certificate-selection message script is added after the closing script tag, so
            // it must provide its own script markup.
            sb.Append(SelectCertificateHelper.GetSelectcertificateMessagesJavascript(translatorValues));
            MVCViewLiteralElement initJava = new MVCViewLiteralElement();
            initJava.Id = "initJava";
            initJava.Content = sb.ToString();
            // The include tag, the inline script and the message script are all added to the main
            // form as one literal element with the id "initJava".
            _frmMainForm.ChildElements.Add(initJava);
            // The writer is closed only after sb.ToString() has been read into the element, so the
            // content is already captured.
            sw.Close();

            MVCViewLiteralElement bpl = new MVCViewLiteralElement();
            bpl.Id = "bpl";
            bpl.Content = translatorValues["UploadTips"];

            // ChildElements may be null on this cell, so the collection is created before the
            // upload tips are added.
            if (_tdBPracticesList.ChildElements == null)
            {
                _tdBPracticesList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            }

            _tdBPracticesList.ChildElements.Add(bpl);

            // Both upload buttons start disabled in every perspective, even where they are
            // visible.
            _btnUpload.IsEnabled = false;
            _btnSignAndUpload.IsEnabled = false;
        }

        /// <summary>
        /// In signature perspectives the certificate selector is set to File mode. In upload and
        /// include perspectives it keeps the mode set by the base method.
        /// </summary>
        public override void InitializeSCFSP2GenSelectCertificateElement()
        {
            base.InitializeSCFSP2GenSelectCertificateElement();
            if (Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultipleFileUploader && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleFileUploader && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiInclude && Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleInclude)
            {
                _fdsSCFSP2GenSigSelectCertificate.Mode = SignatureModeEnum.File;
            }

        }

        /// <summary>
        /// Initializes the sign and upload element.
        /// </summary>
        public override void InitializeSignAndUploadElement()
        {
            base.InitializeSignAndUploadElement();
            // When the timestamp-balance flag is set, the click triggers from the base method are
            // cleared and replaced by one AJAX postback to CheckTimestampBalance that submits and
            // blocks the form. Without Clear, the base triggers would also run. As above, an unset
            // flag throws here.
            if (Model.CheckTimestampBalance.Value.Value)
            {
                _btnSignAndUpload.OnClick.Clear();
                _btnSignAndUpload.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CheckTimestampBalance",
                    UseAjax = true,
                    BlockForm = true
                });
            }
        }

        /// <summary>
        /// Initializes the sign element.
        /// </summary>
        public override void InitializeSignElement()
        {
            base.InitializeSignElement();
            // Same replacement as for Sign and Upload: the Sign button posts to
            // CheckTimestampBalance instead of using its base triggers.
            if (Model.CheckTimestampBalance.Value.Value)
            {
                _btnSign.OnClick.Clear();
                _btnSign.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CheckTimestampBalance",
                    UseAjax = true,
                    BlockForm = true
                });
            }
        }

        /// <returns>ActionResult.</returns>
        protected override ActionResult IndexInternal()
        {
            // The repository is created if missing before the base Index action runs.
            if (!repository.Exists)
            {
                repository.Create();
            }
            ActionResult ret = base.IndexInternal();
            return ret;
        }


        /// <returns>ActionResult.</returns>
        protected override ActionResult SingleFileUploaderInternal()
        {
            // Same guard as IndexInternal, so the single-file uploader never starts without a
            // repository.
            if (!repository.Exists)
            {
                repository.Create();
            }
            ActionResult ret = base.SingleFileUploaderInternal();
            return ret;
        }


        /// <returns>ActionResult.</returns>
        protected override ActionResult MultiIncludeInternal()
        {
            // Same guard as IndexInternal, here before the multi-include action runs.
            if (!repository.Exists)
            {
                repository.Create();
            }
            ActionResult ret = base.MultiIncludeInternal();
            return ret;
        }


        /// <returns>ActionResult.</returns>
        protected override ActionResult SingleIncludeInternal()
        {
            // Same guard as IndexInternal, here before the single-include action runs.
            if (!repository.Exists)
            {
                repository.Create();
            }
            ActionResult ret = base.SingleIncludeInternal();
            return ret;
        }
    }
}
