/*
 * Builds the server-generated markup behind a document upload screen: translated titles for two
 * extension-list dialogs, a loading panel that checks the client browser, and the client-side row
 * templates and startup script for a file uploader. Each Initialize method first runs the base
 * initializer and then adjusts or fills the element that initializer set up. The two
 * HTML-producing methods write into a StringBuilder through a StringWriter and place the whole
 * text into one literal view element. The uploader script passes server URLs, size and count
 * limits, extension patterns and translated messages to client functions that this markup calls
 * but does not define.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts.Core;
    public partial class DocumentAlternateUploadController : DocumentAlternateUploadControllerGenerated
    {

        #region PUBLIC METHODS

        /// <summary>
        /// Lets the base initializer create the dialog element first, then replaces its texts with
        /// one translated sentence.
        /// </summary>
        public override void InitializeBlackListDialogElement()
        {
            base.InitializeBlackListDialogElement();

            // A single wrapper instance is shared by the title, help text and dialog title, so all
            // three show the same translated label.
            var stringValueWrapper = new MvcLib.Expressions.StringValueWrapper(
                TranslatorManager.GetSentenceValue("CommonLibrary.Documents.DocumentUploader.mdboxBlackListDialog", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementLabel));
            _mdboxBlackListDialog.Title = stringValueWrapper;
            _mdboxBlackListDialog.HelpText = stringValueWrapper;
            _mdboxBlackListDialog.DialogTitle = stringValueWrapper;
        }

        /// <summary>
        /// Follows the same pattern as the black-list dialog, using the allowed-list sentence key
        /// for all three texts.
        /// </summary>
        public override void InitializeAllowedListDialogElement()
        {
            base.InitializeAllowedListDialogElement();

            var stringValueWrapper = new MvcLib.Expressions.StringValueWrapper(
                TranslatorManager.GetSentenceValue("CommonLibrary.Documents.DocumentUploader.mdboxAllowedListDialog", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementLabel));
            _mdboxAllowedListDialog.Title = stringValueWrapper;
            _mdboxAllowedListDialog.HelpText = stringValueWrapper;
            _mdboxAllowedListDialog.DialogTitle = stringValueWrapper;
        }

        /// <summary>
        /// Produces the loading panel: a translated "loading" caption, an animated image, a script
        /// that asks the server to validate the browser once the page is ready, and any
        /// document-classification script.
        /// </summary>
        public override void InitializeLoadingDivElement()
        {
            base.InitializeLoadingDivElement();

            var stringBuilder = new StringBuilder();
            var writer = new StringWriter(stringBuilder);

            // The sentence is concatenated into the HTML as it stands, with no HTML encoding.
            writer.WriteLine("<span>" + CommonLibrarySentences.DocumentsMessages.Loading.Value + "</span><br/>");
            writer.WriteLine("<img src=\"" + GenerateContentUrl("Images\\loading.gif") + "\"/>");
            writer.WriteLine("<script type=\"text/javascript\">");
            writer.WriteLine("$(document).ready(function () {");
            // The emitted call has the form getAction(<url>.replace('{0}', flag), true), so the
            // URL written next must render as a JavaScript expression that supports replace.
            writer.Write("getAction(");
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // "{0}" is a literal placeholder, not a server value; the client swaps it for the real
            // flag before the request is sent.
            parameters.Add("IsOldeIE", "{0}");
            MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "ValidateClientBrowser", parameters, true);
            // The flag becomes 'true' only when $.IEData exists and reports no FileReader support;
            // in every other browser, including those without $.IEData, it is 'false'.
            writer.Write(".replace('{0}', ($.IEData && !$.IEData.FileReader) ? 'true' : 'false'), true);});");
            writer.WriteLine("</script>");

            // Appends the document-classification script to the same buffer, so it ends up inside
            // the same literal.
            WriteDocClassifJS(writer);

            var literalElement = new MVCViewLiteralElement
            {
                Id = "literal",
                Content = stringBuilder.ToString()
            };

            // A new collection replaces whatever children the base initializer put in the loading
            // div, so the literal becomes its only child.
            _divLoadingDiv.ChildElements = new MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            _divLoadingDiv.ChildElements.Add(literalElement);

            // The content has already been copied out by ToString, so closing the writer here does
            // not affect the literal.
            writer.Close();
        }

        /// <summary>
        /// Produces two client row templates, one for files waiting to upload and one for files
        /// already sent, then a ready-handler script that configures the uploader, and finally the
        /// window.locale strings the templates read.
        /// </summary>
        public override void InitializeUploaderDivElement()
        {
            base.InitializeUploaderDivElement();
            // Refreshes the translatorValues field before any markup is written, so whatever the
            // rest of this method writes sees the current values.
            translatorValues = SelectCertificateHelper.GetDocumentUploaderTranslatorValues();


            var stringBuilder = new StringBuilder();
            var writer = new StringWriter(stringBuilder);

            // In these templates, {% %} wraps client-side code and {%= %} outputs a value; both
            // run in the browser when a row is rendered, not on the server.
            writer.WriteLine("<script id=\"template-upload\" type=\"text/x-tmpl\">");
            writer.WriteLine("{% for (var i=0, file; file=o.files[i]; i++) { %}");
            // The hash computed per file makes the hidden fileId input's name and id unique per
            // row, for example fileId plus the hash of "a.pdf".
            writer.WriteLine("{% var fileNameHash = calculateHash(file); %}");
            // Rows without an error use the upload class and carry waitingUpload="false"; rows
            // with an error use the download class and carry no attribute. The retry button's
            // selector in the download template relies on that attribute.
            writer.WriteLine("<tr class=\"{%= !file.error ? 'template-upload' : 'template-download'%} fade\" {%= !file.error ? 'waitingUpload=\"false\"' : ''%}>");
            // The original name and size travel as hidden inputs, so they are posted alongside the
            // row's other fields.
            writer.WriteLine("<td class=\"name\"><span>{%=file.name%}</span><input type=\"hidden\" name=\"originalFileName\" value=\"{%=file.name%}\" />");
            writer.WriteLine("<input type=\"hidden\" name=\"originalFileSize\" value=\"{%=file.size%}\" />");
            writer.WriteLine("<input type=\"hidden\" name=\"{%='fileId'+fileNameHash %}\" id=\"{%='fileId'+fileNameHash %}\" value='' /></td>");

            // Writes the classification cell of the upload row between the name cell and the
            // description cell, keeping the column order shared with the download template.
            WriteUploadDocClassif(writer);

            writer.WriteLine("<td class=\"description\">");
            writer.WriteLine("{% if (!file.error) { %}");
            // The description defaults to the file name when the file has no description, and is
            // capped at 300 characters.
            writer.WriteLine("<input type=\"text\" id=\"fileDescription\" name=\"fileDescription[]\" class=\"text-box\" maxLength=\"300\" value=\"{%=file.description || file.name%}\" />");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</td>");

            // The company-docs column is hidden unless SaveToCompanyDocs has a value and its inner
            // value is true; the cell is still written so every row keeps the same number of
            // columns.
            writer.WriteLine("<td" + (!Model.SaveToCompanyDocs.HasValue || !Model.SaveToCompanyDocs.Value.Value ? " style=\"display:none\"" : "") + ">");

            // When the checkbox is locked, it is rendered checked and clicks are cancelled, and
            // the hidden companion field is fixed at "on".
            if (Model.SaveToCompanyDocsCheckBoxDisable.HasValue && Model.SaveToCompanyDocsCheckBoxDisable.Value == true)
            {
                writer.WriteLine("<input type=\"checkbox\" name=\"saveToCompanyDocs[]\" checked  onclick=\"return false;\"><input type=\"hidden\" name=\"saveToCompanyDocs\" value=\"on\" /></td>");
            }
            else
            {
                // Otherwise the onchange handler copies the checked state into the following
                // hidden input as 'on' or 'off', so the server receives one value per row even
                // though unchecked boxes are never posted. Rows with an error get a disabled
                // checkbox.
                writer.WriteLine("<input type=\"checkbox\" checked onchange=\"$(this).next().val($(this).prop('checked') ? 'on' : 'off')\" name=\"saveToCompanyDocs[]\" {%= !file.error ? '' : 'disabled=\"disabled\"'%}/><input type=\"hidden\" name=\"saveToCompanyDocs\" value=\"on\" /></td>");
            }

            // The signature column's visibility is decided when the template renders, from the
            // include-signatures checkbox found by its client id. Both branches open a td, and the
            // single closing tag after them serves either one.
            writer.WriteLine("{% if($('#" + _chkIncludeSignaturesCB.ClientId + "').prop('checked')){ %}");
            writer.WriteLine("<td class=\"file-upload-col-signature\">");
            writer.WriteLine("{% }else{ %}");
            writer.WriteLine("<td class=\"file-upload-col-signature\" style=\"display:none\">");
            writer.WriteLine("{% } %}");
            // Signature inputs are written only for rows without an error; the chunk size comes
            // from the client GetChunkSize function at render time.
            writer.WriteLine("{% if (!file.error) { %}");
            writer.WriteLine("<input type=\"file\" id=\"certificateFile\" name=\"certificateFile[]\" onchange=\"AddToUploadList(this);\" />");
            writer.WriteLine("<input type=\"hidden\" name=\"certificateFileName[]\" />");
            writer.WriteLine("<input type=\"hidden\" name=\"certificateFileId\" />");
            writer.WriteLine("<input type=\"hidden\" name=\"certificateFileSize\" />");
            writer.WriteLine("<input type=\"hidden\" name=\"maxChunkSize[]\" value=\"{%= GetChunkSize() %}\" />");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</td>");
            writer.WriteLine("<td>");
            // An error label's tooltip uses the error message first, then a locale lookup keyed by
            // the error, then the raw error value.
            writer.WriteLine("{% if (file.error) { %}");
            writer.WriteLine("<span class=\"label label-important\" title=\"{%=file.error.message || locale.fileupload.errors[file.error] || file.error%}\">{%=locale.fileupload.error%}</span>");
            writer.WriteLine("{% } else { %}");
            // Rows without an error call calculateFileId while rendering, before the processing
            // label and the hidden progress bar are written.
            writer.WriteLine("{%calculateFileId(file);%}");
            writer.WriteLine("<span class=\"label ready\" >{%=locale.fileupload.processing%}</span>");
            writer.WriteLine("<div class=\"progress progress-success progress-striped active readyProgress\" style=\"text-align: center; display:none\">");
            writer.WriteLine("<div class=\"bar\" style=\"width:0%;\" />");
            writer.WriteLine("</div>");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</td>");
            writer.WriteLine("<td></td>");
            writer.WriteLine("<td class=\"cancel\">");
            // The delete type and URL come from the file object's data attributes and are read by
            // RemoveFile when the button is clicked.
            writer.WriteLine("<button id=\"cancelfile\" class=\"btn btn-danger\" data-type=\"{%=file.delete_type%}\" data-url=\"{%=file.delete_url%}\" onclick=\"RemoveFile(this)\">");
            writer.WriteLine("<i class=\"icon-remove icon-white\"></i>");
            writer.WriteLine("</button>");
            writer.WriteLine("</td>");
            // The start cell is hidden, and its button appears only when autoUpload is off and the
            // file has no error.
            writer.WriteLine("<td class=\"start\" style=\"display:none;\">");
            writer.WriteLine("{% if (!file.error && !o.options.autoUpload) { %}");
            writer.WriteLine("<button class=\"btn btn-primary\">");
            writer.WriteLine("<i class=\"icon-upload icon-white\"></i>");
            writer.WriteLine("</button>");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</td>");
            writer.WriteLine("</tr>");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</script>");

            #region Template-download

            // The download template has the same column layout as the upload template, but its
            // cells are read-only.
            writer.WriteLine("<script id=\"template-download\" type=\"text/x-tmpl\">");
            writer.WriteLine("{% for (var i=0, file; file=o.files[i]; i++) { %}");
            writer.WriteLine("<tr class=\"template-download fade\">");
            // Unlike the upload row, this row carries no size or fileId hidden inputs.
            writer.WriteLine("<td class=\"name\"><span>{%=file.name%}</span><input type=\"hidden\" name=\"originalFileName\" value=\"{%=file.name%}\" /></td>");

            WriteDownloadDocClassif(writer);

            writer.WriteLine("<td class=\"description\"><span>{%=file.description || ''%}</span></td>");
            // The disabled checkbox shows as checked when the file is not marked confidential; the
            // column follows the same SaveToCompanyDocs visibility rule as the upload row.
            writer.WriteLine("<td" + (!Model.SaveToCompanyDocs.HasValue || !Model.SaveToCompanyDocs.Value.Value ? " style=\"display:none\"" : "") + "><input type=\"checkbox\" {%=!file.confidential ? 'checked' : ''%} name=\"saveToCompanyDocs[]\" disabled=\"disabled\"/></td>");

            writer.WriteLine("{% if($('#" + _chkIncludeSignaturesCB.ClientId + "').prop('checked')){ %}");
            writer.WriteLine("<td class=\"file-upload-col-signature\">");
            writer.WriteLine("{% }else{ %}");
            writer.WriteLine("<td class=\"file-upload-col-signature\" style=\"display:none\">");
            writer.WriteLine("{% } %}");
            // A file with an empty associatedSignatureFile shows locale.NA instead of a blank
            // cell.
            writer.WriteLine("<span>{%= file.associatedSignatureFile == '' ? locale.NA : file.associatedSignatureFile %}</span>");
            writer.WriteLine("</td>");
            writer.WriteLine("<td>");
            // Errors with no code or with code 1000 and any other error both render the same error
            // label; only rows without an error show the processing label, which is tagged with
            // the file name.
            writer.WriteLine("{% if ((file.error && file.error.code == undefined) || (file.error && file.error.code && file.error.code == 1000)) { %}");
            writer.WriteLine("<span class=\"label label-important\" title=\"{%=file.error.message || locale.fileupload.errors[file.error] || file.error%}\">{%=locale.fileupload.error%}</span>");
            writer.WriteLine("{% } else if (file.error) { %}");
            writer.WriteLine("<span class=\"label label-important\" title=\"{%=file.error.message || locale.fileupload.errors[file.error] || file.error%}\">{%=locale.fileupload.error%}</span>");
            writer.WriteLine("{% } else { %}");
            writer.WriteLine("<span processing=\"{%=file.name%}\" class=\"label label-warning\">{%=locale.fileupload.processing%}</span>");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</td>");
            writer.WriteLine("<td>");
            // The retry button appears for string errors emptyResult, errorProcessingFile and
            // invalidSignatureExtension, for maxFileSize when the row is a signature error, and
            // for Error objects whose code is present and not 1000.
            writer.WriteLine("{% if ((!(file.error instanceof Error) && (file.error == 'emptyResult' || file.error == 'errorProcessingFile' || file.error == 'invalidSignatureExtension' || (file.IsSignatureError && file.error == 'maxFileSize'))) || (file.error instanceof Error && file.error.code && file.error.code != 1000)) { %}");
            // Retry renders disabled while any upload row lacks the waitingUpload attribute or any
            // processing label exists in the file list. Rows written by the upload template carry
            // the attribute, so they do not count.
            writer.WriteLine("<button class=\"btn btn-warning\" type=\"button\" onclick=\"ReplaceRetryLine(this)\" {%=$('.files').find('.template-upload:not([waitingUpload]), span[processing]').length > 0 ? 'disabled=\"disabled\"' : ''%} retry=\"true\">");
            writer.WriteLine("<i class=\"icon-repeat icon-white\"></i>");
            writer.WriteLine("<span>{%=locale.fileupload.retry%}</span>");
            writer.WriteLine("</button>");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</td>");
            writer.WriteLine("<td class=\"cancel\">");
            // Already uploaded files get no cancel button; only rows with an error can be removed
            // from here.
            writer.WriteLine("{% if (file.error) { %}");
            writer.Write("<button id=\"cancelfile\" class=\"btn btn-danger\" data-type=\"{%=file.delete_type%}\" data-url=\"{%=file.delete_url%}\" onclick=\"RemoveFile(this)\">");
            writer.WriteLine("<i class=\"icon-remove icon-white\"></i>");
            writer.WriteLine("</button>");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</td>");
            writer.WriteLine("<td style=\"display:none;\"></td>");
            writer.WriteLine("</tr>");
            writer.WriteLine("{% } %}");
            writer.WriteLine("</script>");

            #endregion

            // Once the document is ready, the uploader is initialized and then given a single
            // positional argument list, so the order of the writes below must match the parameters
            // SetUploaderOptions expects.
            writer.WriteLine("<script type=\"text/javascript\">");
            writer.WriteLine("$(document).ready(function () {");
            writer.WriteLine("InitializeFileUploader();");
            writer.Write("SetUploaderOptions(");

            MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "UploadFiles", true);
            writer.Write(", ");
            var parameters = new Dictionary<string, object>();
            // Placeholders {0} to {3} are left in the ProcessDocument URL for the client to fill
            // with the file name, signature flag, original name and signature file id.
            parameters.Add("FileName", "{0}");
            parameters.Add("IsSignature", "{1}");
            parameters.Add("OriginalFileName", "{2}");
            parameters.Add("SignatureFileId", "{3}");
            MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "ProcessDocument", parameters, true);
            writer.Write(", ");
            // A fresh dictionary holding only the FileName placeholder is reused unchanged for the
            // RetryDocument, RemoveDocument and GetFileUploadedDataSize URLs.
            parameters = new Dictionary<string, object>();
            parameters.Add("FileName", "{0}");
            MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "RetryDocument", parameters, true);
            writer.Write(", ");
            MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "RemoveDocument", parameters, true);

            // The callback argument is a quoted string of the URL with "&popupModelKey=" and the
            // model key appended, or null when no callback URL is set.
            if (Model.CallBackUrl != null && Model.CallBackUrl.HasValue && !String.IsNullOrEmpty(Model.CallBackUrl.Value))
                writer.Write(", '" + HttpUtility.JavaScriptStringEncode(Model.CallBackUrl.Value + "&popupModelKey=" + Model.ModelKey.Value) + "'");
            else
                writer.Write(", null");

            // The next three arguments are the maximum file size, the configured chunk size, and
            // the file count limit.
            writer.Write(", " + getMaximumFileSize());
            writer.Write(", " + CommonSettings.ChunkSize);

            // Only the SingleFileUploader and SingleInclude perspectives limit the uploader to 1
            // file; every other perspective allows 500.
            writer.Write(", " + (Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleFileUploader || Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleInclude ? "1" : "500"));

            // A non-empty white list becomes a quoted pattern string; otherwise an unquoted regex
            // literal matching any non-empty name is passed.
            if (Model.WhiteList.Value.ChildNodesCount > 0)
            {
                writer.Write(", '/\\.(");
                bool first = true;
                foreach (var fileExtension in Model.WhiteList.Value)
                {
                    if (!first)
                        writer.Write("|");
                    // Every dot is removed from each extension, so entries ".pdf" and ".docx"
                    // produce '/\.(pdf|docx)$/i'.
                    writer.Write(fileExtension.Value.Extension.Value.Replace(".", ""));
                    first = false;
                }
                writer.Write(")$/i'");
            }
            else
                writer.Write(", /.+$/i");

            // The black list builds its pattern the same way, but passes null when the list is
            // empty.
            if (Model.BlackList.Value.ChildNodesCount > 0)
            {
                writer.Write(", '/\\.(");
                bool first = true;
                foreach (var fileExtension in Model.BlackList.Value)
                {
                    if (!first)
                        writer.Write("|");
                    writer.Write(fileExtension.Value.Extension.Value.Replace(".", ""));
                    first = false;
                }
                writer.Write(")$/i'");
            }
            else
            {
                writer.Write(", null");
            }

            // The allowed list follows the same rule as the black list: a quoted pattern string,
            // or null when the list is empty.
            if (Model.AllowedList.Value.ChildNodesCount > 0)
            {
                writer.Write(", '/\\.(");
                bool first = true;
                foreach (var fileExtension in Model.AllowedList.Value)
                {
                    if (!first)
                        writer.Write("|");
                    writer.Write(fileExtension.Value.Extension.Value.Replace(".", ""));
                    first = false;
                }
                writer.Write(")$/i'");
            }
            else
            {
                writer.Write(", null");
            }

            // A fixed pattern for the xml extension is passed as its own argument, separate from
            // the three model lists.
            writer.Write(", '/\\.(xml)$/i'");

            writer.Write(", ");
            // The data-size URL reuses the FileName-only parameter dictionary and is the final
            // argument, closing the SetUploaderOptions call.
            MVCHelper.WriteUrl(writer, ModelKey.Value, AreaName, ControllerName, "GetFileUploadedDataSize", parameters, true);
            writer.WriteLine(");");
            writer.WriteLine("});");

            // Sentences are JavaScript-string encoded and placed inside single quotes, so a
            // translation containing a quote or a line break stays inside its literal.
            writer.WriteLine("window.locale = {");
            // The keys under errors are the names the templates look up through
            // locale.fileupload.errors[file.error]. The maximum size, converted to megabytes and
            // formatted with "G", is inserted into the maxFileSize, emptyResult and JSON_parse
            // messages.
            writer.WriteLine("'fileupload': {");
            writer.WriteLine("'errors': {");

            // Error messages
            string maxFileSize = ((decimal)(getMaximumFileSize() / (1024 * 1024))).ToString("G");

            // maxFileSize
            writer.WriteLine("'maxFileSize': '" +
            HttpUtility.JavaScriptStringEncode(string.Format(CommonLibrarySentences.DocumentsMessages.AppletFileSizeMax1.Value, maxFileSize)) + "',");

            // minFileSize
            writer.WriteLine("'minFileSize': '" +
               HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_minFileSize.Value) + "',");

            // acceptFileTypes
            writer.WriteLine("'acceptFileTypes': '" +
               HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_acceptFileTypes.Value) + "',");

            // notAcceptedFileTypes
            writer.WriteLine("'notAcceptedFileTypes': '" +
              HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_notAcceptedFileTypes.Value) + "',");

            //maxNumberOfFiles
            writer.WriteLine("'maxNumberOfFiles': '" +
                HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_maxNumberOfFiles.Value) + "',");

            // uploadedBytes
            writer.WriteLine("'uploadedBytes': '" +
                HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_uploadedBytes.Value) + "',");

            // emptyResult
            writer.WriteLine("'emptyResult': '" +
                HttpUtility.JavaScriptStringEncode(string.Format(CommonLibrarySentences.DocumentsMessages.UploaderError_JSONparse.Value, maxFileSize)) + "',");

            // invalidSignature
            writer.WriteLine("'invalidSignature': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_invalidSignature.Value) + "',");

            // invalidsignatureextension
            writer.WriteLine("'invalidSignatureExtension': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_invalidSignatureExtension.Value) + "',");

            // errorProcessingFile
            writer.WriteLine("'errorProcessingFile': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderError_errorProcessingFile.Value) + "',");

            // JSON_parse
            writer.WriteLine("'JSON_parse': '" +
                HttpUtility.JavaScriptStringEncode(string.Format(CommonLibrarySentences.DocumentsMessages.UploaderError_JSONparse.Value, maxFileSize)) + "'");

            // This closes the errors object; the keys that follow hold the label strings for the
            // uploader's buttons and statuses.
            writer.WriteLine("},");

            // error
            writer.WriteLine("'error': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_error.Value) + "',");

            // start
            writer.WriteLine("'start': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_start.Value) + "',");

            // cancel
            writer.WriteLine("'cancel': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_cancel.Value) + "',");

            // destroy
            writer.WriteLine("'destroy': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_destroy.Value) + "',");

            // retry
            writer.WriteLine("'retry': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_retry.Value) + "',");

            // NA
            writer.WriteLine("'NA': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_NA.Value) + "',");

            // processing
            writer.WriteLine("'processing': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_processing.Value) + "',");

            // success
            writer.WriteLine("'success': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_success.Value) + "',");

            // ready
            writer.WriteLine("'ready': '" +
                 HttpUtility.JavaScriptStringEncode(CommonLibrarySentences.DocumentsMessages.UploaderString_ready.Value) + "'");

            //End locale
            writer.WriteLine("}");
            // This closes both the fileupload object and window.locale. The last key in each
            // object is written without a trailing comma.
            writer.WriteLine("};");
            writer.WriteLine("</script>");

            // The literal gets the same id as the one in the loading div, but it is added to a
            // different container.
            var literalElement = new MVCViewLiteralElement
            {
                Id = "literal",
                Content = stringBuilder.ToString()
            };

            // Here the literal is appended to the children created by the base initializer rather
            // than replacing them, so that collection must already exist.
            _divUploaderDiv.ChildElements.Add(literalElement);

            // Closing the writer happens after the content has been copied into the literal, so
            // the element's content is unaffected.
            writer.Close();
        }

        #endregion
    }
}
