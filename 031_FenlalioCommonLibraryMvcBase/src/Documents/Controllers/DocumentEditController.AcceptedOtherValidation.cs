/*
 * Adds to the document editing controller the action that runs after a selected certificate passes
 * web-service validation. It classifies the certificate into a numeric result for client-side
 * post-processing. For a PDF that is not externally encrypted, it asks the archive client for the
 * hash to sign. Output is response elements, rendered form elements and panel change instructions
 * written through an HTML writer, not a view. The helpers share the controller's Model, the pdfCA
 * and pdfResp fields and the signature form elements, and queue panel messages and encode extra
 * text for that output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : Generated.DocumentEditControllerGenerated
    {
        /// <summary>
        /// Queues the signing-failed error and writes a redirect to Documents/DocumentEdit/Index
        /// that carries the document id plus each optional context value the model currently holds.
        /// </summary>
        private void GetUnableToSign()
        {
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.SigningFailed.Value);

                // A key is added only when its model value is non-null, so the redirect carries
                // just the context that exists.
                Dictionary<string, object> queryString = new Dictionary<string, object>();
                queryString.Add("id", Model.DocumentToEdit.Value.Id.Value.Value);
                if (Model.DisplayViewAsPopup != null)
                {
                    queryString.Add("asPopupView", Model.DisplayViewAsPopup.Value);
                }

                // Both previous-context values must be present; with only one of them set, neither
                // is passed on.
                if (Model.PreviousContextLabel != null && Model.PreviousContextUrl != null)
                {
                    queryString.Add("prevCtxLbl", Model.PreviousContextLabel.Value);
                    queryString.Add("prevCtxUrl", Model.PreviousContextUrl.Value);
                }

                if (Model.CallBackUrl != null)
                {
                    queryString.Add("CallBackUrl", Model.CallBackUrl.Value);
                }

                if (Model.ParentUniqueIdentifier != null)
                {
                    queryString.Add("parentUniqueIdentifier", Model.ParentUniqueIdentifier.Value);
                }

                if (Model.CheckTimestampBalance != null)
                {
                    queryString.Add("checkTimestampBalance", Model.CheckTimestampBalance.Value);
                }

                WriteRedirectToAction(writer, "Documents", "DocumentEdit", "Index", queryString, false);
            }
        }

        /// <summary>
        /// Builds the PDF signing error text and adds it to the panel as an error, giving for
        /// example "&lt;sign error text&gt;" + newline + "(&lt;support text&gt;&lt;thread id&gt;)."
        /// when a thread id exists.
        /// </summary>
        private void GetPDFSignerErrorMessage()
        {
            StringBuilder alertMessage = new StringBuilder();
            alertMessage.Append(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.SignPdfError.Value);

            // Only shows the support reference if the thread id is known
            if (Model.SignerThreadId.HasValue)
            {
                alertMessage.AppendLine();
                alertMessage.Append("(");
                alertMessage.Append(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.ContactSupportInfo.Value);
                alertMessage.Append(Model.SignerThreadId.Value);
                alertMessage.Append(").");
            }

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, alertMessage.ToString());
        }

        /// <summary>
        /// Returns the certificate's OtherValidationMessage as Base64 of its UTF-8 bytes, or an
        /// empty string when the certificate, its message wrapper or the text is null or empty.
        /// Encoding keeps quotes and angle brackets out of the XML attribute it is written into;
        /// for example "ok" becomes "b2s=".
        /// </summary>
        private string GetOtherMessage()
        {
            string otherMessage = String.Empty;
            if (Model.BusinessCertificate.Value != null &&
                        Model.BusinessCertificate.Value.OtherValidationMessage != null &&
                        !string.IsNullOrEmpty(Model.BusinessCertificate.Value.OtherValidationMessage.Value))
            {
                otherMessage = Convert.ToBase64String(Encoding.UTF8.GetBytes(Model.BusinessCertificate.Value.OtherValidationMessage.Value));
            }

            return otherMessage;
        }

        /// <summary>
        /// A certificate has been selected by the user and is has not been refused by the webservice during the validation.
        /// </summary>
        /// <returns></returns>
        public ActionResult AcceptedOtherValidation()
        {            
            // Stays 0 if no branch below assigns it, for example for a recognized signing
            // certificate whose Validity is neither Valid nor Unknown.
            int result = 0;
            // Default warning text, rendered into the certificate warning element whenever the
            // final result is not 1.
            string valMessageContent = translatorValues["ValidationError"];

            // First. Defining "result" variable which is used by the client side post processing:
            // result == 1: Recognition OK, signDocuments true and the Validation was OK
            // result == 2: Validation OKAfterChange
            // result == 3: Validation OKChange
            // result == 4: Validation Dirty
            // result == 5: Recognition OK and signDocuments false
            // result == 6: The cert is not recognized
            if (Model.BusinessCertificate.Value.IsRecognized.Value.Value)
            {
                // IsRecognized and SignDocuments are read through two Value levels each, so both
                // must be populated before this action runs.
                if (Model.BusinessCertificate.Value.SignDocuments.Value.Value)
                {
                    if (Model.BusinessCertificate.Value.Validity.Value == ValidityDataContract.Valid)
                    {
                        result = 1;
                    }
                    if (Model.BusinessCertificate.Value.Validity.Value == ValidityDataContract.Valid)
                    {
                        result = 2;
                    }
                    if (Model.BusinessCertificate.Value.Validity.Value == ValidityDataContract.Valid)
                    {
                        result = 3;
                    }
                    if (Model.BusinessCertificate.Value.Validity.Value == ValidityDataContract.Unknown)
                    {
                        result = 4;
                    }
                }
                else
                {
                    // the cert can't be used to sign
                    result = 5;
                }
            }
            else
            {
                // the cert is not recognized
                result = 6;

                if (Model.BusinessCertificate.Value.Validity.Value == ValidityDataContract.Valid)
                {
                    result = 2;
                }
                if (Model.BusinessCertificate.Value.Validity.Value == ValidityDataContract.Valid)
                {
                    result = 3;
                }
                if (Model.BusinessCertificate.Value.Validity.Value == ValidityDataContract.Unknown)
                {
                    result = 4;
                }
            }

            // The signature input and the select-certificate element, including its inner
            // elements, are initialized before any of them is rendered into the writer below.
            this.InitializeSignatureInputElement();
            this.InitializeSelectCertificateElement();
            _sigSelectCertificate.InitializeInnerElements();

            // Second. Defining the message that should be shown to the user (if one is achievable):
            string otherMessage = GetOtherMessage();

            // These defaults go out unchanged in every response element except
            // ValidateCertificateResponse3, which carries the values from the archive's PDF
            // response.
            bool isPDFSignature = false;
            long startRange = 0;
            long endRange = 0;

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // In case the documentToEdit is a pdf that is not externally encrypted,
                // the hash to sign is calculated using the certificate chain.
                if (Path.GetExtension(Model.DocumentToEdit.Value.Name.Value).ToLower().Contains("pdf"))
                {
                    // Externally encrypted PDFs skip hashing and receive the plain
                    // ValidateCertificateResponse element further down.
                    if (!Model.DocumentToEdit.Value.IsExternallyEncrypted.Value.Value)
                    {
                        try
                        {
                            // Only results 1 and 6 go on to hash computation; for any other result
                            // this branch writes no response element.
                            if (result == 1 ||
                                result == 6)
                            {
                                // use the issuers chain of the certificate, or else the chain from the OCSP request
                                string xmlChainFromOCSP = string.Empty;
                                // Issuers XML from the certificate takes precedence over the chain
                                // derived from the OCSP request. With neither, a warning is queued
                                // and the chain stays empty, so the archive steps below are
                                // skipped.
                                if (!string.IsNullOrEmpty(Model.BusinessCertificate.Value.IssuersXML.Value))
                                {
                                    xmlChainFromOCSP = Model.BusinessCertificate.Value.IssuersXML.Value;
                                }
                                else if (Model.OCSPRequest.HasValue)
                                {
                                    xmlChainFromOCSP = Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetXmlChainFromOCSP(Model.OCSPRequest.Value);
                                }
                                else {
                                    AddMessageToPanel(MessageType.Warning, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.DocumentEditValidateCertificateInvalid.Value);
                                }

                                if (xmlChainFromOCSP != null
                                    && xmlChainFromOCSP.Length > 0)
                                {
                                    // The chain is passed through CompletePDFChain before it is
                                    // handed to the archive client.
                                    xmlChainFromOCSP = CompletePDFChain(xmlChainFromOCSP);

                                    pdfCA = new AlneDex.Archive.Client.ClientArchive();
                                    // The UTC time is captured once, before the archive calls, and
                                    // the same value is embedded in the XML data built for the
                                    // hidden signature input.
                                    DateTime chosenUTCTime = DateTime.UtcNow;
                                    // A new correlation id is formed by appending the current tick
                                    // count to a fresh GUID string. It is stored on the model, so
                                    // it is sent to both archive calls and attached to any logged
                                    // exception.
                                    Model.SignerThreadId.Value = (Guid.NewGuid().ToString() + DateTime.UtcNow.Ticks).ToString();
                                    // A null or empty signature name skips hashing and leads to
                                    // the signer error message instead.
                                    var pdfRespHash = pdfCA.GetPDFSignatureName(Model.DocumentToEdit.Value.FileId.Value, Model.SignerThreadId.Value);
                                    if (!String.IsNullOrEmpty(pdfRespHash))
                                    {
                                        pdfResp = pdfCA.CalculatePDFHash(Model.DocumentToEdit.Value.FileId.Value, pdfRespHash, Model.DocumentToEdit.Value.KeyLocation.Value, xmlChainFromOCSP, Model.SignerThreadId.Value);

                                        // A null response only queues the error message; no
                                        // response element is written for the client.
                                        if (pdfResp == null)
                                        {
                                            // Error during the signing process and we are prepare to receive a null response
                                            GetPDFSignerErrorMessage();
                                        }
                                        else
                                        {
                                            // The response must echo the thread id sent with the
                                            // request. A mismatch throws, and the catch below logs
                                            // it and shows the error message.
                                            if (!Model.SignerThreadId.Value.Equals(pdfResp.SignerThreadId))
                                            {
                                                throw new Exception("Wrong SignerThreadId.");
                                            }

                                            // A hash equal to "error" in any casing marks a read
                                            // failure and is turned into an exception, so it is
                                            // never treated as a real hash.
                                            if (pdfResp.Hash != null && pdfResp.Hash.ToLower().CompareTo("error") == 0)
                                            {
                                                throw new Exception("PDF read error.");
                                            }

                                            // An empty hash writes ValidateCertificateResponse4,
                                            // whose message names the document and whose wait time
                                            // comes from the UploadWaitTime app setting. The PDF
                                            // flag and ranges keep their false and zero defaults.
                                            if (string.IsNullOrEmpty(pdfResp.Hash))
                                            {
                                                writer.WriteLine("<ValidateCertificateResponse4 result=\"" + result + "\" message=\"" + Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.CalcHashP1.Value + Model.DocumentToEdit.Value.Name.Value + "\" uploadWaitTime=\"" + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] + "\" otherMessage=\"" + otherMessage + "\" isPDFSignature=\"" + isPDFSignature.ToString().ToLowerInvariant() + "\" startRange=\"" + startRange + "\" endRange=\"" + endRange + "\" />");
                                            }
                                            else
                                            {
                                                // The hash is kept on the model and combined with
                                                // the PDF hash and the chosen time by GetXmlData.
                                                // The result is Base64-encoded from UTF-8 and
                                                // rendered as the hidden signature input ahead of
                                                // the response element.
                                                Model.SignatureHash.Value = pdfResp.Hash;
                                                _hdnSignatureInput.Value = new StringValueWrapper(Convert.ToBase64String(Encoding.UTF8.GetBytes(GetXmlData(Model.SignatureHash.Value, pdfResp.PDFHash, chosenUTCTime))));
                                                _hdnSignatureInput.Render(writer);

                                                // Only on this path do the PDF flag and byte ranges
                                                // come from the archive response rather than the
                                                // defaults.
                                                isPDFSignature = pdfResp.IsPDFSignature;
                                                startRange = pdfResp.StartRange;
                                                endRange = pdfResp.EndRange;

                                                writer.WriteLine("<ValidateCertificateResponse3 result=\"" + result + "\" otherMessage=\"" + otherMessage + "\" isPDFSignature=\"" + isPDFSignature.ToString().ToLowerInvariant() + "\" startRange=\"" + startRange + "\" endRange=\"" + endRange + "\" />");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Error during the signing process and we are prepare to receive a null response
                                        GetPDFSignerErrorMessage();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Attaching the document id, file id and thread id lets the logged
                            // error be traced to one signing attempt.
                            ex.Data.Add("DocumentId", Model.DocumentToEdit.Value.Id.Value.Value);
                            ex.Data.Add("FileId", Model.DocumentToEdit.Value.FileId.Value);
                            ex.Data.Add("SignerThreadId", Model.SignerThreadId.Value);

                            // Every exception in the hashing block, including the two thrown
                            // above, is logged and then reported through the signer error message.
                            // That message includes a support reference when a thread id has
                            // already been set.
                            Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
                            GetPDFSignerErrorMessage();
                        }
                    }
                    else
                    {
                        // For an externally encrypted PDF the element carries the result, the
                        // encoded extra message and the default PDF values.
                        writer.WriteLine("<ValidateCertificateResponse result=\"" + result + "\" otherMessage=\"" + otherMessage + "\" isPDFSignature=\"" + isPDFSignature.ToString().ToLowerInvariant() + "\" startRange=\"" + startRange + "\" endRange=\"" + endRange + "\" />");
                    }
                }
                else
                {
                    // Non-PDF documents receive the same element as externally encrypted PDFs.
                    writer.WriteLine("<ValidateCertificateResponse result=\"" + result + "\" otherMessage=\"" + otherMessage + "\" isPDFSignature=\"" + isPDFSignature.ToString().ToLowerInvariant() + "\" startRange=\"" + startRange + "\" endRange=\"" + endRange + "\" />");
                }

                // For result 1 all three certificate panels get identical change instructions.
                if (result == 1)
                {
                    WriteElementChangeInstructions(writer, "divCertificateMessage", false, true, false, false);
                    WriteElementChangeInstructions(writer, "divCertificateInvalid", false, true, false, false);
                    WriteElementChangeInstructions(writer, "divCertificateValid", false, true, false, false);
                }
                else
                {
                    // For any other result the selected certificate is cleared and re-rendered,
                    // and the warning text is rendered. divCertificateInvalid then receives true
                    // as its first flag, unlike the other two panels.
                    _sigSelectCertificate.SelectedCertificate.Text = new StringValueWrapper(string.Empty);
                    _sigSelectCertificate.SelectedCertificate.Render(writer);

                    // set warning message to show
                    _sigSelectCertificate.WarningMessage.Text = new StringValueWrapper(valMessageContent);
                    _sigSelectCertificate.WarningMessage.Render(writer);
                    WriteElementChangeInstructions(writer, "divCertificateValid", false, true, false, false);
                    WriteElementChangeInstructions(writer, "divCertificateMessage", false, true, false, false);
                    WriteElementChangeInstructions(writer, "divCertificateInvalid", true, true, false, false);
                }
            }

            // All output has already gone through the writer, so the action returns an empty
            // result rather than a view.
            return new EmptyResult();
        }
    }
}
