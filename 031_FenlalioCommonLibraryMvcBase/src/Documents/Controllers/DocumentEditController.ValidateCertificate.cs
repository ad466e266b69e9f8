/*
 * Handles the server side of signing a document with a client certificate, answering each request
 * with HTML fragments and inline scripts written through an HtmlTextWriter instead of a view.
 * GetDocumentHashInternal writes the document name and its SHA256 file hash into hidden fields and
 * opens the certificate selection row. PreValidateCertificate checks a Base64 certificate and
 * tells the browser to run ValidateCertificateNow with the issuer chain. ValidateCertificate turns
 * the validator's answer into a DigitalSignResult code, may request a PDF hash from the archive
 * service, and writes a response element plus panel visibility instructions.
 * Model.BusinessCertificate, Model.OCSPRequest and Model.SignerThreadId carry state between these
 * steps, and the hidden elements are initialized before they are rendered.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using System;
using System.IO;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using System.Xml;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Archive.Client;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : DocumentEditControllerGenerated
    {

        /// <summary>
        /// Output is written only when the document is available; otherwise the availability
        /// message goes to the panel and nothing is rendered. The action returns EmptyResult
        /// because its output goes straight through the writer.
        /// </summary>
        protected override ActionResult GetDocumentHashInternal(FormCollection frmData)
        {
            Fenlalio.CommonLibrary.Messages.MessageType messageType;
            String message;

            if (Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentAvailableWithMessage(this.Model.DocumentToEdit.Value.Id.Value, null, out messageType, out message))
            {
                // The four elements are initialized before the writer opens, since the hidden
                // fields set and rendered below must already exist.
                this.InitializeFileNameToSignElement();
                this.InitializeSignatureInputElement();
                this.InitializeSignDocumentElement();
                this.InitializeSelectCertificateElement();

                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    _hdnFileNameToSign.Value = new StringValueWrapper(this.Model.DocumentToEdit.Value.Name.Value);

                    //get the file hash
                    ClientArchive ca = new ClientArchive();
                    // The archive service computes the hash from the stored file id, not from an
                    // uploaded copy, and the result goes into the hidden signature input.
                    _hdnSignatureInput.Value = new StringValueWrapper(ca.GetFileHash(this.Model.DocumentToEdit.Value.FileId.Value, AlneDex.Services.Archive.SignatureHelperHashType.SHA256));


                    _hdnFileNameToSign.Render(writer);

                    _hdnSignatureInput.Render(writer);

                    // The emitted script relies on client-side ToggleRow and
                    // FocusSelectCertificate functions and on a parentElement variable already
                    // defined in the page.
                    writer.Write("<script language=\"javascript\">" +
                                 "ToggleRow(parentElement + 'trSelectCertificateRow', true);" +
                                 "FocusSelectCertificate();" +
                                 "</script>");
                }
            }
            else
            {
                this.AddMessageToPanel(messageType, message);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Takes the Base64 certificate chosen in the browser. An empty value skips validation and
        /// adds the MustSelectCertificate error instead of the script. A present value is
        /// validated, and the converted certificate is stored in the model before any output.
        /// </summary>
        public ActionResult PreValidateCertificate(string hdnCertificateData)
        {
            // Stays None unless the validator reports the certificate as recognized, and is passed
            // as the second argument of ValidateCertificateNow.
            int result = (int)DigitalSignResult.None;

            BusinessCertificate bc = null;
            string issuerXML = string.Empty;
            bool cameFromCertificateValid = false;

            if (!string.IsNullOrEmpty(hdnCertificateData))
            {
                using (ClientCertificateValidator cv = new ClientCertificateValidator())
                {
                    // A value that is not valid Base64 makes Convert.FromBase64String throw a
                    // FormatException.
                    byte[] certificateData = Convert.FromBase64String(hdnCertificateData);
                    bc = cv.PreValidatecertificate(certificateData, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                }

                Model.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(bc);
                String errorMessage = translatorValues["ValidationError"];
                if (bc.IsRecognized)
                {
                    result = (int)DigitalSignResult.RecognizedCertificate;
                }
                if (bc.IssuersXML != null && bc.IssuersXML.Length > 0)
                {
                    // The issuer XML is Base64-encoded from its UTF-8 bytes so it can sit inside
                    // the double-quoted JavaScript argument without escaping quotes or angle
                    // brackets.
                    issuerXML = Convert.ToBase64String(Encoding.UTF8.GetBytes(bc.IssuersXML));
                }
                // Records that a certificate was supplied, which chooses between the script and
                // the error message below.
                cameFromCertificateValid = true;
            }

            // The signature-date element is created only when missing, so an existing one is
            // reused.
            if (this._hdnSignatureDate == null)
            {
                this.InitializeSignatureDateElement();
            }
            // The current UTC time is converted by CertificateHelper.GetEpochJavaDate and stored
            // as a string in the model.
            Model.SignatureDate.Value = Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetEpochJavaDate(DateTime.UtcNow).ToString();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {

                this._hdnSignatureDate.Render(writer);

                if (!cameFromCertificateValid)
                {
                    this.Messages.Add(new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error, Text = translatorValues["MustSelectCertificate"] });

                }
                else
                {
                    // SetSignatureDate runs before ValidateCertificateNow in the emitted script,
                    // and issuerXML is empty when the validator returned no issuer XML.
                    writer.Write("<script language=\"javascript\">" +
                                   "SetSignatureDate();" +
                                   "ValidateCertificateNow(\"" + issuerXML + "\", " + result + ");" +
                                   "</script>");

                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Takes the certificate, pipe-separated issuers, thumbprints, an optional OCSP request and
        /// device data from the browser. It maps the validator's recognition, signing permission
        /// and validity onto a DigitalSignResult code. It then writes one of the response elements
        /// and the certificate-panel visibility instructions.
        /// </summary>
        public ActionResult ValidateCertificate(string hdnCertificateData, string hdnIssuers, string hdnIssuerThumbprints, string hdnOCSPRequestData, string hdnDeviceData)
        {
            int result = (int)DigitalSignResult.None;

            BusinessCertificate bc = null;
            string[] issuers = null;
            string errorMessage = string.Empty;

            if (!string.IsNullOrEmpty(hdnCertificateData))
            {
                if (!string.IsNullOrEmpty(hdnIssuers))
                {
                    // Splits on the pipe character and drops empty entries, so "A||B|" yields two
                    // issuers, A and B.
                    issuers = hdnIssuers.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                }

                if (!string.IsNullOrEmpty(hdnCertificateData))
                {
                    using (ClientCertificateValidator cv = new ClientCertificateValidator())
                    {

                        //validates the certificate using the OCSP protocol
                        if (!string.IsNullOrEmpty(hdnOCSPRequestData))
                        {
                            // The OCSP request bytes are kept in the model so the PDF branch below
                            // can build a chain from them when the validator returns no issuer
                            // XML.
                            this.Model.OCSPRequest.Value = Convert.FromBase64String(hdnOCSPRequestData);
                            // With OCSP data the decoded request is passed as an extra argument;
                            // without it the shorter overload is used.
                            bc = cv.ValidateCertificate(Convert.FromBase64String(hdnCertificateData), hdnDeviceData,
                                                        Convert.FromBase64String(hdnOCSPRequestData), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                        }
                        else
                        {
                            bc = cv.ValidateCertificate(Convert.FromBase64String(hdnCertificateData), hdnDeviceData, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                        }
                    }
                }

                Model.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(bc);
                errorMessage = translatorValues["ValidationError"];
                // Recognized certificates that may not sign documents become
                // IrrelevantCertificate. Recognized signing certificates take their code from
                // Validity; for example, Invalid gives InvalidCertificate and Valid gives
                // ValidCertificate.
                if (bc.IsRecognized)
                {
                    if (bc.SignDocuments)
                    {
                        if (bc.Validity == ValidityDataContract.Invalid)
                        {
                            result = (int)DigitalSignResult.InvalidCertificate;
                        }
                        if (bc.Validity == ValidityDataContract.Unknown)
                        {
                            result = (int)DigitalSignResult.UnknownCertificate;
                        }
                        if (bc.Validity == ValidityDataContract.Valid)
                        {
                            result = (int)DigitalSignResult.ValidCertificate;
                        }
                        if (bc.Validity == ValidityDataContract.Unknown)
                        {
                            result = (int)DigitalSignResult.ValidCertificateAndDataSigned;
                        }
                    }
                    else
                    {
                        result = (int)DigitalSignResult.IrrelevantCertificate;
                    }
                }
                else
                {
                    // Unrecognized certificates start as UnrecognizedCertificate and keep that
                    // code when Validity is Invalid, while a Valid one becomes ValidCertificate.
                    result = (int)DigitalSignResult.UnrecognizedCertificate;
                    if (bc.Validity == ValidityDataContract.Unknown)
                    {
                        result = (int)DigitalSignResult.UnknownCertificate;
                    }
                    if (bc.Validity == ValidityDataContract.Valid)
                    {
                        result = (int)DigitalSignResult.ValidCertificate;
                    }
                    if (bc.Validity == ValidityDataContract.Unknown)
                    {
                        result = (int)DigitalSignResult.ValidCertificateAndDataSigned;
                    }
                }
            }

            // Both elements are initialized on each call because the signature input and the
            // certificate selector's inner elements are rendered below.
            InitializeSignatureInputElement();
            InitializeSelectCertificateElement();
            _sigSelectCertificate.InitializeInnerElements();

            // Computed once before writing, so every response element carries the same
            // otherMessage attribute.
            String otherMessage = GetOtherMessage(); 
            
            // These stay false and zero unless the archive service returns a computed PDF hash,
            // and are written as attributes in every response element.
            bool isPDFSignature = false;
            long startRange = 0, endRange = 0;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // When the business certificate asks for other validation, only a modal dialog
                // trigger is rendered and the action returns at once. The response element and
                // visibility instructions are skipped.
                if (Model.BusinessCertificate.Value.OtherValidation.Value ?? false)
                {
                    MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    trigger.ControllerName = "XadesProceedWithOtherValidation";
                    trigger.ActionName = "Index";
                    trigger.AreaName = "Common";
                    trigger.WrapWithScriptTags = true;
                    trigger.ModalDialogId = "ProceedWIthValidation";
                    trigger.ShowTitle = true;
                    trigger.ModalClose = true;
                    trigger.Arguments = new MVCViewArgumentCollection();
                    // The dialog's Index action receives this model's key and FromDocumentEdit set
                    // to true.
                    trigger.Arguments.Add(new MVCViewArgument() { Name = "CallerModelKey", Value = this.Model.ModelKey });
                    trigger.Arguments.Add(new MVCViewArgument() { Name = "FromDocumentEdit", Value = BooleanValueWrapper.TRUE });
                    trigger.Render(null, writer, null);
                    return new EmptyResult();
                }

                // PDF handling applies when the lower-cased extension contains pdf and the
                // document is not marked externally encrypted; report.PDF qualifies, for example.
                // Any other document gets the plain ValidateCertificateResponse element.
                if (Path.GetExtension(Model.DocumentToEdit.Value.Name.Value).ToLower().Contains("pdf") && !Model.DocumentToEdit.Value.IsExternallyEncrypted.Value.Value)
                {

                    try {

                        // Only ValidCertificate and UnrecognizedCertificate start the PDF hash.
                        // Other codes write no response element in this branch.
                        if (result == (int) DigitalSignResult.ValidCertificate || result == (int) DigitalSignResult.UnrecognizedCertificate)
                        {

                            if (hdnOCSPRequestData != null && hdnOCSPRequestData.Length > 0)
                            {
                                this.Model.OCSPRequest.Value = Convert.FromBase64String(hdnOCSPRequestData);
                            }

                            String certChain = string.Empty;
                            // The chain comes from the validator's issuer XML when present,
                            // otherwise from the stored OCSP request. With neither, a warning is
                            // shown and no hash is requested.
                            if (bc.IssuersXML != null && bc.IssuersXML.Length > 0)
                            {
                                certChain = bc.IssuersXML;
                            }
                            else
                            {
                                if (this.Model.OCSPRequest.HasValue)
                                {
                                    certChain = CertificateHelper.GetXmlChainFromOCSP(this.Model.OCSPRequest.Value);
                                }
                                else
                                {
                                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.DocumentEditValidateCertificateInvalid.Value);
                                }
                            }                            
                            
                            if (certChain != null && certChain.Length > 0)
                            {
                                certChain = CompletePDFChain(certChain, bc);
                                // pdfCA and pdfResp are fields rather than locals, so they stay
                                // set on the controller after this action.
                                pdfCA = new ClientArchive();
                                DateTime now = DateTime.UtcNow;                                
                                
                                // The signer thread id is a new GUID string followed directly by
                                // the current UTC tick count, and the hash response must echo it
                                // back.
                                Model.SignerThreadId.Value = Guid.NewGuid().ToString() + DateTime.UtcNow.Ticks;

                                // An empty signature name from the archive means no hash is
                                // calculated and the PDF signer error message is produced instead.
                                string hashName = pdfCA.GetPDFSignatureName(Model.DocumentToEdit.Value.FileId.Value, Model.SignerThreadId.Value);
                                if (!string.IsNullOrEmpty(hashName))
                                {
                                    pdfResp = pdfCA.CalculatePDFHash(Model.DocumentToEdit.Value.FileId.Value, hashName, Model.DocumentToEdit.Value.KeyLocation.Value, certChain, Model.SignerThreadId.Value);

                                    if (pdfResp != null)
                                    {

                                        // A response carrying a different SignerThreadId is
                                        // rejected by throwing; the catch below logs it and
                                        // produces the PDF signer error message.
                                        if (!Model.SignerThreadId.Value.Equals(pdfResp.SignerThreadId))
                                        {
                                            throw new Exception("Wrong SignerThreadId.");
                                        }

                                        // The service reports a read failure through the hash text
                                        // "error", compared case-insensitively. A null Hash
                                        // is left to the empty check that follows.
                                        if (pdfResp.Hash != null && pdfResp.Hash.ToLower().CompareTo("error") == 0)
                                        {
                                            throw new Exception("PDF read error.");
                                        }

                                        // An empty hash writes ValidateCertificateResponse4, whose
                                        // message is CalcHashP1 followed by the document name and
                                        // whose wait time is the UploadWaitTime app setting.
                                        // isPDFSignature and the ranges are still false and 0 at
                                        // this point.
                                        if (String.IsNullOrEmpty(pdfResp.Hash))
                                        {
                                            writer.WriteLine("<ValidateCertificateResponse4 result=\"" + result + "\" message=\"" + Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.CalcHashP1.Value +
                                                Model.DocumentToEdit.Value.Name.Value + "\" uploadWaitTime=\"" + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] +
                                                "\" otherMessage=\"" + otherMessage + "\" isPDFSignature=\"" + isPDFSignature.ToString().ToLowerInvariant() +
                                                "\" startRange=\"" + startRange + "\" endRange=\"" + endRange + "\" />");
                                        }
                                        else
                                        {

                                            // The hash is kept in the model. GetXmlData wraps it
                                            // with the PDF hash and the time taken before the
                                            // request, and the result is Base64-encoded from UTF-8
                                            // into the hidden signature input.
                                            Model.SignatureHash.Value = pdfResp.Hash;
                                            this._hdnSignatureInput.Value = new StringValueWrapper(Convert.ToBase64String(Encoding.UTF8.GetBytes(GetXmlData(Model.SignatureHash.Value, pdfResp.PDFHash, now))));

                                            this._hdnSignatureInput.Render(writer);
                                            // The PDF signature flag and byte range are read from
                                            // the response only after a hash arrived, so only
                                            // ValidateCertificateResponse3 reports them.
                                            isPDFSignature = pdfResp.IsPDFSignature;
                                            startRange = pdfResp.StartRange;
                                            endRange = pdfResp.EndRange;
                                            writer.WriteLine("<ValidateCertificateResponse3 result=\"" + result + "\" otherMessage=\"" + otherMessage + "\" isPDFSignature=\"" + isPDFSignature.ToString().ToLowerInvariant() + "\" startRange=\"" + startRange + "\" endRange=\"" + endRange + "\" />");
                                        }
                                    }
                                    else
                                    {
                                        GetPDFSignerErrorMessage();
                                    }
                                    
                                }else
                                {
                                    GetPDFSignerErrorMessage();
                                }



                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Identifiers are attached to the exception's Data before logging, so the
                        // log entry ties the failure to the document, file and signer thread.
                        ex.Data.Add("DocumentId", Model.DocumentToEdit.Value.Id.Value.Value);
                        ex.Data.Add("FileId", Model.DocumentToEdit.Value.FileId.Value);
                        ex.Data.Add("SignerThreadId", Model.SignerThreadId.Value);

                        LogHelper.Instance.Error(ex);
                        GetPDFSignerErrorMessage();

                    }
                }
                else
                {

                    writer.WriteLine("<ValidateCertificateResponse result=\"" + result + "\" otherMessage=\"" + otherMessage + "\" isPDFSignature=\"" + isPDFSignature.ToString().ToLowerInvariant() + "\" startRange=\"" + startRange + "\" endRange=\"" + endRange + "\" />");
                }

                // BEGIN - Write the output to the HttpResponse
                if (result == 1)
                {
                    // For result 1 all three certificate panels are hidden.
                    this.WriteElementChangeInstructions(writer, "divCertificateMessage", false);
                    this.WriteElementChangeInstructions(writer, "divCertificateInvalid", false);
                    this.WriteElementChangeInstructions(writer, "divCertificateValid", false);
                }
                else
                {
                    // For any other code the selected certificate is cleared, the ValidationError
                    // text is shown as a warning, and only divCertificateInvalid is made visible.
                    _sigSelectCertificate.SelectedCertificate.Text = new StringValueWrapper(string.Empty);
                    _sigSelectCertificate.SelectedCertificate.Render(writer);

                    _sigSelectCertificate.WarningMessage.Text = new StringValueWrapper(errorMessage);
                    _sigSelectCertificate.WarningMessage.Render(writer);

                    this.WriteElementChangeInstructions(writer, "divCertificateValid", false);
                    this.WriteElementChangeInstructions(writer, "divCertificateMessage", false);
                    this.WriteElementChangeInstructions(writer, "divCertificateInvalid", true);

                }
                //// END - Write the output to the HttpResponse
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Parses the data as UTF-8 XML with no resolver, so external resources are not fetched. It
        /// returns the Base64-decoded text of the first XAdES-Signature element, or null when there
        /// is none or parsing fails.
        /// </summary>
        private byte[] GetXAdESData(byte[] data, DocumentModel dm)
        {
            byte[] retVal = null;
            try {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(Encoding.UTF8.GetString(data));
                if (xmlDoc.GetElementsByTagName("XAdES-Signature").Count > 0)
                {
                    retVal = Convert.FromBase64String(xmlDoc.GetElementsByTagName("XAdES-Signature")[0].InnerText);
                }
            }
            catch (Exception ex)
            {
                // On failure the identifiers are logged and the PDF signer error message is
                // produced, while the method still returns null.
                ex.Data.Add("DocumentId", dm.Id.Value.Value);
                ex.Data.Add("FileId", dm.FileId.Value);
                ex.Data.Add("SignerThreadId", Model.SignerThreadId.Value);

                LogHelper.Instance.Error(ex);
                GetPDFSignerErrorMessage();
            }
            return retVal;
        }

        /// <summary>
        /// Parses the same way as GetXAdESData but returns the raw text of the first PDF-Signature
        /// element, or an empty string when the element is absent.
        /// </summary>
        private string GetPDFData(byte[] data, DocumentModel dm)
        {
            string retVal = string.Empty;
            try {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(Encoding.UTF8.GetString(data));
                if (xmlDoc.GetElementsByTagName("PDF-Signature").Count > 0)
                {
                    retVal = xmlDoc.GetElementsByTagName("PDF-Signature")[0].InnerText;
                }
            }
            catch(Exception ex) {
                // On failure this logs the same identifiers as GetXAdESData, and the caller
                // receives an empty string rather than an exception.
                ex.Data.Add("DocumentId", dm.Id.Value.Value);
                ex.Data.Add("FileId", dm.FileId.Value);
                ex.Data.Add("SignerThreadId", Model.SignerThreadId.Value);
                LogHelper.Instance.Error(ex);
                GetPDFSignerErrorMessage();
            }
            return retVal;
        }
    }
}
