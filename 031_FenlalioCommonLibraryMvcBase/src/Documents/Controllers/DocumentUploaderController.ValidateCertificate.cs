/*
 * Handles the certificate steps of the document uploader's signing flow. Each action writes script
 * blocks, hidden elements or XML-like response tags to an HtmlTextWriter and returns an
 * EmptyResult. SelectACertificateGetInternal reveals the certificate row. PreValidateCertificate
 * and ValidateCertificate send the browser's base64 certificate to ClientCertificateValidator,
 * store the result in Model.BusinessCertificate and reduce it to a numeric validity code that the
 * page script reads. ValidateCertificate then opens an other-validation dialog, hashes the current
 * document, or continues signing; AcceptedOtherValidationInternal resumes signing without
 * revalidating. All of them share state through Model: perspective, document list and document
 * index.
 */
using DocHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentUploaderController
    {

        #region Protected methods

        /// <summary>
        /// The five signature perspectives show the certificate row only when
        /// DocHelper.DocumentsAvailableWithMessage returns true for the collected document ids.
        /// Otherwise the message text and type it returns go to the panel and the row stays
        /// untouched. Every other perspective shows the row with no availability check.
        /// </summary>
        protected override ActionResult SelectACertificateGetInternal()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignature ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
                {
                    MessageType messageType = MessageType.Information;
                    string messageText = null;
                    CustomListDataContract<long> docs = new CustomListDataContract<long>();
                    // Builds the id list that the availability check receives, one entry per item
                    // of Model.DocumentList.
                    foreach (var doc in Model.DocumentList.Value)
                    {
                        docs.Add(doc.Value.Id.Value.Value);
                    }
                    // The two trailing false arguments and the out message are passed as is; the
                    // message is used only when the call returns false.
                    if (DocHelper.DocumentsAvailableWithMessage(docs, out messageType, out messageText, false, false))
                    {
                        // The client script turns the buttons off, shows the row whose id is the
                        // page's parentElement prefix plus trSelectCertificateRow, and focuses the
                        // certificate selector.
                        writer.Write("<script language=\"javascript\">ToggleButtons(false);ToggleRow(parentElement + 'trSelectCertificateRow', true);FocusSelectCertificate();</script>");
                    }
                    else
                    {
                        AddMessageToPanel(messageType, messageText);
                    }
                }
                else
                {
                    writer.Write("<script language=\"javascript\">ToggleButtons(false);ToggleRow(parentElement + 'trSelectCertificateRow', true);FocusSelectCertificate();</script>");
                }
            }
            // The markup goes out through the writer; the action result itself adds no content.
            return new EmptyResult();
        }

        /// <summary>
        /// Runs a first, lighter check on the certificate posted as base64 in hdnCertificateData.
        /// Here validity is only 0 or 1, and it becomes 1 when the validator marks the certificate
        /// as recognized. With empty data nothing is validated and a warning asking for a
        /// certificate replaces the validation script.
        /// </summary>
        public ActionResult PreValidateCertificate(string hdnCertificateData)
        {
            int validity = 0;
            string xmlIssuersBase64 = string.Empty;
            bool isValidationSucceded = false;
            BusinessCertificate businessCertificate = null;

            if (!string.IsNullOrEmpty(hdnCertificateData))
            {
                // The validator is disposed as soon as the call returns. Malformed base64 makes
                // Convert.FromBase64String throw a FormatException before any model state changes.
                using (ClientCertificateValidator certificateValidator = new ClientCertificateValidator())
                {
                    businessCertificate = certificateValidator.PreValidatecertificate(
                        Convert.FromBase64String(hdnCertificateData),
                        CurrentUserContext.UserCode,
                        CurrentUserContext.CurrentCompanyCode);
                }
                Model.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(businessCertificate);
                string validationErrorStr = translatorValues["ValidationError"];

                if (businessCertificate.IsRecognized)
                {
                    validity = 1;
                }

                if (businessCertificate.IssuersXML != null && businessCertificate.IssuersXML.Length > 0)
                {
                    // The issuer XML is UTF-8 encoded and then base64 encoded. For example "ab"
                    // becomes the bytes 0x61 0x62 and then "YWI=". The result holds only base64
                    // characters, so it fits inside the double-quoted argument written below.
                    xmlIssuersBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(businessCertificate.IssuersXML));
                }

                isValidationSucceded = true;
            }

            // Refreshes the signature input with the current document file ids so the hidden
            // element rendered later carries up-to-date values.
            Model.SignatureInput.Value = GetDocumentFileIds();

            // The select-certificate row and its inner elements are built on every request, before
            // their members are used further down.
            InitializeSelectCertificateRowElement();
            _fdsSCFSP2GenSigSelectCertificate.InitializeInnerElements();

            // The hidden elements are created lazily, only when no instance exists yet. The Render
            // calls below need them to be non-null.
            if (_hdnSignatureInput == null)
            {
                InitializeSignatureInputElement();
            }
            if (_hdnFileNameToSign == null)
            {
                InitializeFileNameToSignElement();
            }
            if (_hdnSignatureDate == null)
            {
                InitializeSignatureDateElement();
            }
            // The date is taken from the current UTC time and converted with
            // CertificateHelper.GetEpochJavaDate. It is rendered in the hidden date element before
            // the script calls SetSignatureDate.
            Model.SignatureDate.Value = CertificateHelper.GetEpochJavaDate(DateTime.UtcNow).ToString();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _hdnSignatureDate.Render(writer);

                if (!isValidationSucceded)
                {
                    Messages.Add(new MVCViewMessage { MessageType = MessageType.Warning, Text = translatorValues["MustSelectCertificate"] });
                }
                else
                {
                    // Passes the base64 issuer list (empty when the certificate has none) and the
                    // 0/1 code to the page function ValidateCertificateNow.
                    writer.Write("<script language=\"javascript\">SetSignatureDate();ValidateCertificateNow(\"" + xmlIssuersBase64 + "\", " + validity + ");</script>");
                }

                // The uploader and include perspectives also get the signature input hidden
                // element, which holds the file ids set above.
                if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
                {
                    _hdnSignatureInput.Render(writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Full validation, fed by hidden form fields. The code comes out as follows. A recognized
        /// certificate allowed to sign documents maps Unknown to 2, Valid to 3 and Invalid to 4. A
        /// recognized certificate without SignDocuments gets 5. An unrecognized one starts at 6 and
        /// is then overwritten to 2, 3 or 4 by the same validity values. The code stays 0 when no
        /// certificate data was posted.
        /// </summary>
        public ActionResult ValidateCertificate(string hdnCertificateData, string hdnIssuers,
            string hdnIssuerThumbprints, string hdnOCSPRequestData, string hdnDeviceData)
        {
            ActionResult result = new EmptyResult();
            int validity = 0;
            string validationErrorStr = string.Empty;
            BusinessCertificate businessCertificate = null;

            if (!string.IsNullOrEmpty(hdnCertificateData))
            {
                if (!string.IsNullOrEmpty(hdnCertificateData))
                {
                    using (ClientCertificateValidator certificateValidator = new ClientCertificateValidator())
                    {
                        // When the browser supplied OCSP request bytes, they are kept in
                        // Model.OCSPRequest and passed to the validator overload that takes them.
                        // Otherwise the overload without OCSP data is used.
                        if (!string.IsNullOrEmpty(hdnOCSPRequestData))
                        {
                            Model.OCSPRequest.Value = Convert.FromBase64String(hdnOCSPRequestData);
                            businessCertificate = certificateValidator.ValidateCertificate(
                                Convert.FromBase64String(hdnCertificateData),
                                hdnDeviceData,
                                Convert.FromBase64String(hdnOCSPRequestData),
                                CurrentUserContext.UserCode,
                                CurrentUserContext.CurrentCompanyCode);
                        }
                        else
                        {
                            businessCertificate = certificateValidator.ValidateCertificate(
                                Convert.FromBase64String(hdnCertificateData),
                                hdnDeviceData,
                                CurrentUserContext.UserCode,
                                CurrentUserContext.CurrentCompanyCode);
                        }
                    }
                }
                Model.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(businessCertificate);
                validationErrorStr = translatorValues["ValidationError"];

                if (businessCertificate.IsRecognized)
                {
                    if (businessCertificate.SignDocuments)
                    {
                        if (businessCertificate.Validity == ValidityDataContract.Valid)
                        {
                            validity = 1;
                        }
                        if (businessCertificate.Validity == ValidityDataContract.Unknown)
                        {
                            validity = 2;
                        }
                        if (businessCertificate.Validity == ValidityDataContract.Valid)
                        {
                            validity = 3;
                        }
                        if (businessCertificate.Validity == ValidityDataContract.Invalid)
                        {
                            validity = 4;
                        }
                    }
                    else
                    {
                        // Recognized, but SignDocuments is false, so the certificate's validity
                        // value is not looked at.
                        validity = 5;
                    }
                }
                else
                {
                    // Unrecognized: 6 survives only if the validity is none of Unknown, Valid or
                    // Invalid.
                    validity = 6;
                    if (businessCertificate.Validity == ValidityDataContract.Unknown)
                    {
                        validity = 2;
                    }
                    if (businessCertificate.Validity == ValidityDataContract.Valid)
                    {
                        validity = 3;
                    }
                    if (businessCertificate.Validity == ValidityDataContract.Invalid)
                    {
                        validity = 4;
                    }
                }
            }
            Model.SignatureInput.Value = GetDocumentFileIds();

            InitializeSelectCertificateRowElement();
            _fdsSCFSP2GenSigSelectCertificate.InitializeInnerElements();

            if (_hdnSignatureInput == null)
            {
                InitializeSignatureInputElement();
            }
            if (_hdnFileNameToSign == null)
            {
                InitializeFileNameToSignElement();
            }
            // The same otherMessage text is copied into every response tag below.
            string otherMessage = GetOtherMessage();
            bool isPDFSignature = false;
            long startRange = 0;
            long endRange = 0;

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // If the model flags OtherValidation, the response is only a modal dialog. The
                // dialog shows the XadesProceedWithOtherValidation controller's Index page in the
                // Common area and receives this model's key as CallerModelKey. The method returns
                // before any document is hashed or any response tag is written.
                if (Model.BusinessCertificate.Value.OtherValidation.Value.GetValueOrDefault(false))
                {
                    MVCViewElementOpenPageInModalDialogBoxTrigger modalTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
                        ActionName = "Index",
                        AreaName = "Common",
                        Arguments = new MVCViewArgumentCollection
                         {
                             new MVCViewArgument{ Name = "CallerModelKey", Value = Model.ModelKey},
                        },
                        ControllerName = "XadesProceedWithOtherValidation",
                        DialogHeight = 230,
                        DialogWidth = 500,
                        ModalDialogId = "XadesProceedWithOtherValidation",
                        ModalClose = true,
                        WrapWithScriptTags = true
                    };
                    // WrapWithScriptTags makes the trigger render as a script block in the
                    // response.
                    modalTrigger.Render(null, writer, null);
                    return result;
                }

                // A false result from GetFirstDocumentToSign leads to the per-document response
                // built here. A true result hands control to ContinueSigningDocuments(true, true),
                // whose result is returned.
                if (!GetFirstDocumentToSign())
                {
                    // The current document is read through Model.DocumentIndex. Its name goes into
                    // the hashing message of the fourth response.
                    DocumentModel document = Model.DocumentList.Value[Model.DocumentIndex.Value.Value].Value;

                    if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader ||
                        Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader ||
                        Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude ||
                        Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
                    {
                        _hdnSignatureInput.Render(writer);
                        // Uploader and include perspectives get response 2, with fixed non-PDF and
                        // zero-range values and no hashing step.
                        writer.WriteLine(@"<ValidateCertificateResponse2 result=""" + validity + @""" otherMessage=""" + otherMessage + @""" isPDFSignature=""false"" startRange=""0"" endRange=""0"" />");
                    }
                    else
                    {
                        // Only codes 1 and 6 go on to hashing. Any other code gets a bare
                        // ValidateCertificateResponse4 with no message.
                        if (validity == 1 || validity == 6)
                        {
                            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)
                            {
                                // Sets page progress variables: sf1 is the 1-based position (index
                                // 0 gives sf1 = 1) and sf3 is the JavaScript-escaped document
                                // name. sf2 counts DocumentList in this perspective and
                                // DocumentsSelected in the other signature perspectives.
                                writer.Write("<script language=\"javascript\">dupsignonly = true; sf1 = " + (Model.DocumentIndex.Value.Value + 1) + "; sf2 =" +
                                Model.DocumentList.Value.ChildNodesCount + ", sf3 = '" + HttpUtility.JavaScriptStringEncode(Model.DocumentList.Value[Model.DocumentIndex.Value.Value].Value.Name.Value) + "';</script>");
                            }
                            else
                            {
                                writer.Write("<script language=\"javascript\">dupsignonly = true; sf1 = " + (Model.DocumentIndex.Value.Value + 1) + "; sf2 =" +
                                    Model.DocumentsSelected.Value.ChildNodesCount + ", sf3 = '" + HttpUtility.JavaScriptStringEncode(Model.DocumentList.Value[Model.DocumentIndex.Value.Value].Value.Name.Value) + "';</script>");
                            }

                            // The return code of GetFileHashToSign picks the response. Codes 1 and
                            // 3 render the hidden inputs and send response 1 or 3 with the PDF
                            // range values. Code 4 sends a waiting message. Any other code defers
                            // to ContinueSignProcess. The boolean is lowercased, so True is
                            // written as "true".
                            int hashResult = GetFileHashToSign(writer, out isPDFSignature, out startRange, out endRange);
                            if (hashResult == 1)
                            {
                                _hdnSignatureInput.Render(writer);
                                _hdnFileNameToSign.Render(writer);
                                writer.WriteLine(@"<ValidateCertificateResponse result=""" + validity + @""" otherMessage=""" + otherMessage + @""" isPDFSignature=""" + isPDFSignature.ToString().ToLower() + @""" startRange=""" + startRange + @""" endRange=""" + endRange + @""" />");
                            }
                            else if (hashResult == 3)
                            {
                                _hdnSignatureInput.Render(writer);
                                _hdnFileNameToSign.Render(writer);
                                writer.WriteLine(@"<ValidateCertificateResponse3 result=""" + validity + @""" otherMessage=""" + otherMessage + @""" isPDFSignature=""" + isPDFSignature.ToString().ToLower() + @""" startRange=""" + startRange + @""" endRange=""" + endRange + @""" />");
                            }
                            else if (hashResult == 4)
                            {
                                // The message joins the CalcHashP1 sentence with the escaped
                                // document name. UploadWaitTime is read from AppSettings on every
                                // call; a missing key yields null, which concatenates as an empty
                                // attribute.
                                writer.WriteLine(@"<ValidateCertificateResponse4 result=""" + validity + @""" message=""" + CommonLibrarySentences.DocumentsMessages.CalcHashP1.Value + HttpUtility.JavaScriptStringEncode(document.Name.Value) + @""" uploadWaitTime=""" + ConfigurationManager.AppSettings["UploadWaitTime"] + @""" otherMessage=""" + otherMessage + @""" isPDFSignature=""" + isPDFSignature.ToString().ToLower() + @""" startRange=""" + startRange + @""" endRange=""" + endRange + @""" />");
                            }
                            else
                            {
                                // The action result from ContinueSignProcess replaces the default
                                // EmptyResult and becomes this method's return value.
                                result = ContinueSignProcess();
                            }
                        }
                        else
                        {
                            writer.WriteLine(@"<ValidateCertificateResponse4 result=""" + validity + @""" otherMessage=""" + otherMessage + @""" isPDFSignature=""" + isPDFSignature.ToString().ToLower() + @""" startRange=""" + startRange + @""" endRange=""" + endRange + @""" />");
                        }
                    }

                    // For code 1, all three certificate message divs get change instructions with
                    // the same flags. Any other code first clears the selected certificate text
                    // and shows the ValidationError translation as a warning. Of the three divs,
                    // only divCertificateInvalid then gets true as its first flag.
                    if (validity == 1)
                    {
                        WriteElementChangeInstructions(writer, "divCertificateMessage", false, true, false, false);
                        WriteElementChangeInstructions(writer, "divCertificateInvalid", false, true, false, false);
                        WriteElementChangeInstructions(writer, "divCertificateValid", false, true, false, false);
                    }
                    else
                    {
                        _fdsSCFSP2GenSigSelectCertificate.SelectedCertificate.Text = new StringValueWrapper(string.Empty);
                        _fdsSCFSP2GenSigSelectCertificate.SelectedCertificate.Render(writer);

                        _fdsSCFSP2GenSigSelectCertificate.WarningMessage.Text = new StringValueWrapper(validationErrorStr);
                        _fdsSCFSP2GenSigSelectCertificate.WarningMessage.Render(writer);
                        WriteElementChangeInstructions(writer, "divCertificateValid", false, true, false, false);
                        WriteElementChangeInstructions(writer, "divCertificateMessage", false, true, false, false);
                        WriteElementChangeInstructions(writer, "divCertificateInvalid", true, true, false, false);
                    }
                }
                else
                {
                    result = ContinueSigningDocuments(true, true);
                }
            }

            return result;
        }

        /// <summary>
        /// Resumes after the other-validation step without validating the certificate again.
        /// Uploader and include perspectives only get response 5 with fixed non-PDF values.
        /// Signature perspectives reset the progress variables and continue with
        /// ContinueSigningDocuments(false, true). Here sf2 always counts DocumentList, and the
        /// first argument is false, unlike the call in ValidateCertificate.
        /// </summary>
        protected override ActionResult AcceptedOtherValidationInternal()
        {
            string otherMessage = GetOtherMessage();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude ||
                    Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
                {
                    writer.WriteLine(@"<ValidateCertificateResponse5 otherMessage=""" + otherMessage + @""" isPDFSignature=""false"" startRange=""0"" endRange=""0"" />");
                    return new EmptyResult();
                }

                writer.Write("<script language=\"javascript\">dupsignonly = true; sf1 = " + (Model.DocumentIndex.Value.Value + 1) + "; sf2 =" +
                                Model.DocumentList.Value.ChildNodesCount + ", sf3 = '" + HttpUtility.JavaScriptStringEncode(Model.DocumentList.Value[Model.DocumentIndex.Value.Value].Value.Name.Value) + "';</script>");

                return ContinueSigningDocuments(false, true);
            }
        }

        /// <summary>
        /// Adds only the localized sign-completed success message to the panel; it writes nothing
        /// else.
        /// </summary>
        public ActionResult SignCompleted()
        {
            AddMessageToPanel(MessageType.Success, CommonLibrarySentences.DocumentsMessages
                    .DocumentUploaderSignCompleted.Value);


            return new EmptyResult();
        }

        #endregion

    }
}
