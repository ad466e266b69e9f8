/*
 * Shows the details of one document signature in a modal page, and also serves a few small HTML
 * fragments for other pages to embed. IndexInternal looks up the signature's file and whether the
 * user may see it, then the page's own script calls the validation action. The validation action
 * fills the model with summary icons, texts and report fields. It gets them from the archive
 * client and from the documents service's signature record, and writes the refreshed elements and
 * client script calls straight into the response. ValidateCertificateInternal and the two download
 * actions read model values that ValidationProcess wrote: certificate bytes, signature XML, OCSP
 * fields and the type label. The GET actions in the cross-origin region stand alone, add a
 * wildcard CORS header and render their own fragments. Community signatures always use the
 * documents endpoint from the CommunityDocumentsEndpointURL app setting, and other signatures use
 * the default client configuration.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers
{
    using AlneDex.Archive.Client;
    using AlneDex.Services.Archive;
    using System;
    using System.Configuration;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
    using Fenlalio.Translator.Services.Contracts.Core;
    /// <summary>
    /// Signature Detail controller
    /// </summary>
    public class SignatureDetailController : Generated.SignatureDetailControllerGenerated
    {
        /// <summary>
        /// Signature Detail
        /// </summary>
        public SignatureDetail sigDetail;

        /// <summary>
        /// Signature record from the documents service, set by ValidationProcess. Its
        /// QueryResult.BusinessCertificate decides CanValidate, the identity summary, the signer's
        /// CN and the representative flag.
        /// </summary>
        public SignatureGetByIdResponseMessage signatureData;

        /// <summary>
        /// Set by AddHeader after the first call, so the CORS header goes on a response at most
        /// once for each controller instance.
        /// </summary>
        private bool headerAdded = false;

        /// <summary>
        /// Index internal method
        /// </summary>
        /// <returns>Action result</returns>
        protected override ActionResult IndexInternal()
        {
            // Starts as true, so access is refused only when a lookup returns a FileId and reports
            // UserHasAccessToRelatedDocument as false. A missing id, a null response or a null
            // FileId all leave the page viewable.
            bool canShow = true;
            // SignatureId is a wrapper around a nullable long, so three checks are needed before
            // the id can be read. Ids of zero or below skip the lookup entirely.
            if (this.Model.SignatureId.HasValue && this.Model.SignatureId.Value.HasValue && this.Model.SignatureId.Value.Value > 0)
            {
                // Only an Is4Community wrapper holding an explicit true selects the community
                // endpoint. A missing value or false goes to the default client.
                if (this.Model.Is4Community.HasValue && this.Model.Is4Community.Value.HasValue && this.Model.Is4Community.Value.Value)
                {
                    // The community client is given its endpoint address from app settings and is
                    // disposed in the finally block, which has the same effect as the using block
                    // in the other branch.
                    var serviceClient = new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(
                       ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]));
                    try
                    {
                        var request = new GetSignatureDetailRequestMessage(this.CurrentUserContext);
                        request.SignatureId = this.Model.SignatureId.Value.Value;
                        // Marks the request as coming from the community side. The default branch
                        // leaves this flag unset.
                        request.InCommunity = true;
                        GetSignatureDetailResponseMessage response = serviceClient.GetSignatureDetail(request);
                        if (response != null)
                        {
                            if (response.FileId != null)
                            {
                                // FileId is copied to the model because ValidationProcess does
                                // nothing when it is null. A signature with no file therefore
                                // never gets a validation report.
                                this.Model.FileId.Value = response.FileId;
                                canShow = response.UserHasAccessToRelatedDocument;
                            }
                        }
                    }
                    finally
                    {
                        if (serviceClient != null)
                        {
                            ((IDisposable)serviceClient).Dispose();
                        }
                    }
                }
                else
                {
                    // Uses the endpoint from the client's configuration rather than the app
                    // setting.
                    using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
                    {
                        GetSignatureDetailRequestMessage request = new GetSignatureDetailRequestMessage(this.CurrentUserContext);
                        request.SignatureId = this.Model.SignatureId.Value.Value;
                        GetSignatureDetailResponseMessage response = serviceClient.GetSignatureDetail(request);
                        if (response != null)
                        {
                            if (response.FileId != null)
                            {
                                this.Model.FileId.Value = response.FileId;
                                canShow = response.UserHasAccessToRelatedDocument;
                            }
                        }
                    }
                }
            }
            // The process codes are put into the user context before base.IndexInternal runs.
            // Every later EventsHelper.LogEvent call reads CurrentProcessCodeBuyerSide and
            // CurrentProcessCodeSupplierSide from there.
            if (this.Model.ProcessCodeBuyer.Value != null)
            {
                this.CurrentUserContext.CurrentProcessCodeBuyerSide = this.Model.ProcessCodeBuyer.Value;
            }
            if (this.Model.ProcessCodeSupplier.Value != null)
            {
                this.CurrentUserContext.CurrentProcessCodeSupplierSide = this.Model.ProcessCodeSupplier.Value;
            }


            // The check comes after the lookup and before base rendering, so a user without access
            // gets a ProcedureSecurityException carrying their user code, "Signature" and "View",
            // and no page.
            if (!canShow)
            {
                throw new ProcedureSecurityException(this.CurrentUserContext.GetUserCode(), "Signature", "View");
            }

            // Base rendering builds the page, and InitializeElements below adds the start-up
            // script to it.
            return base.IndexInternal();
        }

        /// <summary>
        /// Fill model method
        /// </summary>
        /// <param name="resp">Response</param>
        protected override void FillModel(InitSignatureDetailModelResponseMessage resp)
        {
            // Base fills the model first, then the summary fields are blanked so the page shows
            // nothing until ValidationProcess fills them.
            base.FillModel(resp);

            this.Model.ResumeSignatureTimestamp.Value = "";
            this.Model.ResumeSignatureTimestampIcon.Value = "";
            // Plain English placeholder header; ValidationProcess replaces it with the translated
            // last-validation header.
            this.Model.ValidationHeader.Value = "Validation Summary";
            this.Model.SignatureInformationDetail.Value = "";
            this.Model.ResumeDocumentModifiedIcon.Value = "";
            this.Model.ResumeDocumentModified.Value = "";
            this.Model.ResumeCertificateValidIcon.Value = "";
            this.Model.ResumeCertificateValid.Value = "";
            this.Model.Representative.Value = false;
            // IsEncrypted starts false, and RevalidateSignatureInternal relies on it holding a
            // value when it reads IsEncrypted.Value.Value.
            this.Model.IsEncrypted.Value = false;
            this.Model.ResumeSignedBy.Value = "";
            this.Model.BCUserCode.Value = "";
            this.Model.OtherValidation.Value = false;
            // CanValidate stays false until ValidationProcess decides it from the OCSP and
            // business-certificate data.
            this.Model.CanValidate.Value = false;
        }

        /// <summary>
        /// Initialize elements method
        /// </summary>
        public override void InitializeElements()
        {
            // The base class creates _tblMain and _frmDigitalSignatureDetailForm first, so both
            // exist when the script below reads the table's client id and adds itself to the form.
            base.InitializeElements();
            StringBuilder initJavaSb = new StringBuilder();
            initJavaSb.AppendLine("<script type=\"text/javascript\">");
            // The page script's Initializevalidation function runs 50 ms after this script block
            // executes, rather than inline while the page is still being parsed.
            initJavaSb.AppendLine("    setTimeout('Initializevalidation()', 50);");
            // Gives the client script the id prefix shared by the generated elements. Replace
            // removes every "tblMain" in the table's client id, so "x_tblMain" becomes "x_".
            initJavaSb.AppendLine(@"    var parentElement = """ + this._tblMain.ClientId.Replace("tblMain", "") + @""";");
            initJavaSb.AppendLine("</script>");

            MVCViewLiteralElement initJava = new MVCViewLiteralElement();
            initJava.Id = "initJava";
            initJava.Content = initJavaSb.ToString();

            // Adding the literal to the form's child elements makes it render inside the form
            // markup along with the other elements.
            this._frmDigitalSignatureDetailForm.ChildElements.Add(initJava);

        }

        /// <summary>
        /// Initialize validation internal method
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        protected override ActionResult InitializeValidationInternal(FormCollection frmData)
        {
            // success and err feed the event log in the finally block. err is the exception
            // message, or null when validation succeeds.
            var success = false;
            string err = null;
            try
            {
                // First validation pass: revalidate is false, and an Is4Community with no value
                // counts as not community.
                ValidationProcess(false, this.Model.Is4Community.Value.HasValue ? this.Model.Is4Community.Value.Value : false);
                success = true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                // throw without an operand rethrows with the original stack, after the message has
                // been captured for the log.
                throw;
            }
            finally
            {
                //Write action log if Logging is enabled
                Helpers.EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Common.CommonLibrary.Signaturedetail.SignatureDetail", this.Model.SignatureUniqueIdentifier.Value, "Fenlalio.CommonLibrary.Entities.Documents.Signature",
                    success ? BTResultDataContract.Success : BTResultDataContract.Failure, err, this.CurrentUserContext.CurrentProcessCodeBuyerSide, this.CurrentUserContext.CurrentProcessCodeSupplierSide,
                    null, "");
            }
            // The output has already been written through HtmlTextWriter, so the action returns no
            // view.
            return new EmptyResult();
        }

        /// <summary>
        /// Revalidate signature internal method
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        protected override ActionResult RevalidateSignatureInternal(FormCollection frmData)
        {
            // FillModel sets IsEncrypted to false, so this read relies on the model still holding
            // that value. Encrypted signatures are never revalidated; the user gets an info
            // message and the validation panel is shown as it is.
            if (!this.Model.IsEncrypted.Value.Value)
            {
                bool success = false;
                string err = null;
                try
                {
                    // Same pass as initial validation, but with revalidate true, which the archive
                    // call receives and which makes RefreshPage also emit ShowValidationSummary
                    // when the Resume perspective is active.
                    ValidationProcess(true, this.Model.Is4Community.Value.HasValue ? this.Model.Is4Community.Value.Value : false);
                    success = true;
                }

                catch (Exception ex)
                {
                    // Captured for the ValidateSignature log entry, then rethrown so the caller
                    // still sees the failure.
                    err = ex.Message;
                    throw;
                }
                finally
                {
                    //Write action log if Logging is enabled
                    Helpers.EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Common.CommonLibrary.Signaturedetail.SignatureDetail.ValidateSignature", this.Model.SignatureUniqueIdentifier.Value, "Fenlalio.CommonLibrary.Entities.Documents.Signature",
                    success ? BTResultDataContract.Success : BTResultDataContract.Failure, err, this.CurrentUserContext.CurrentProcessCodeBuyerSide, this.CurrentUserContext.CurrentProcessCodeSupplierSide,
                        null, "");
                }
            }
            else
            {
                // The info text is added to the message panel, and ShowValidation is written to
                // the response so the client displays the panel.
                this.AddMessageToPanel(MessageType.Info, Helpers.CommonLibrarySentences.SignatureDetailMessages.SignatureDetailEncrypted.Value);
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    writer.Write("<script language=\"javascript\">ShowValidation();</script>");
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Validation process method
        /// </summary>
        /// <param name="revalidate">Revalidate indicator</param>
        /// <param name="is4Community">is4Community indicator</param>
        private void ValidationProcess(bool revalidate, bool is4Community)
        {
            // Without a FileId nothing runs: no archive call, no message and no rendering, and the
            // action returns an empty response.
            if (this.Model.FileId.Value != null && this.Model.FileId.Value != null)
            {
                bool isEncrypted = this.Model.IsEncrypted.Value.Value;
                // SignatureId.Value.Value assumes the nullable holds an id; reading Value on an
                // empty nullable throws InvalidOperationException.
                long signatureId = this.Model.SignatureId.Value.Value;
                this.Model.IsEncrypted.Value = isEncrypted;

                // A new ClientArchive is created on every pass; none is kept between requests.
                ClientArchive archive = new ClientArchive();

                if (is4Community)
                {
                    // The archive detail supplies most report fields; the revalidate flag is
                    // passed through unchanged to both the community and the normal lookup.
                    this.sigDetail = archive.GetSignatureDetailForCommunity(signatureId, revalidate);
                }
                else
                {
                    this.sigDetail = archive.GetSignatureDetail(signatureId, revalidate);
                }

                this.Model.OtherValidation.Value = this.sigDetail.OtherValidation;
                // The unique identifier is the key that the event logs in the calling actions
                // write. If this pass throws before here, those logs use whatever value the model
                // already held.
                this.Model.SignatureUniqueIdentifier.Value = this.sigDetail.SignatureUniqueIdentifier;

                if (is4Community)
                {
                    // Second lookup, to the same endpoint choice as IndexInternal: the signature
                    // record by id, whose business certificate data is used below.
                    var serviceClient = new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(
                     ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]));

                    try
                    {
                        var request = new SignatureGetByIdRequestMessage(this.CurrentUserContext);
                        request.Id = signatureId;
                        this.signatureData = serviceClient.SignatureGetById(request);
                    }
                    finally
                    {
                        if (serviceClient != null)
                        {
                            ((IDisposable)serviceClient).Dispose();
                        }
                    }
                }
                else
                {
                    using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
                    {
                        SignatureGetByIdRequestMessage request = new SignatureGetByIdRequestMessage(this.CurrentUserContext);
                        request.Id = signatureId;
                        this.signatureData = serviceClient.SignatureGetById(request);
                    }
                }

                // Validation is off only when all three hold: the business certificate has no
                // PELDAVELAddress, the archive detail has no OCSP address, and OtherValidation is
                // true. For example, a present OCSP address alone makes CanValidate true.
                if (string.IsNullOrEmpty(this.signatureData.QueryResult.BusinessCertificate.PELDAVELAddress) &&
                    string.IsNullOrEmpty(this.sigDetail.OCSPAddress) && this.sigDetail.OtherValidation)
                {
                    this.Model.CanValidate.Value = false;
                }
                else
                {
                    this.Model.CanValidate.Value = true;
                }

                // Builds the signed-by HTML. It takes the CN part of the business certificate's
                // subject and wraps it in the span with id signatureDetailUserName. The translated
                // "using certificate issued by" text and the issuer follow. Both certificate
                // values are HTML-encoded because ResumeSignedBy is stored as raw markup; a
                // subject "CN=A, O=B" shows as "A".
                StringBuilder userNameBuilder = new StringBuilder();
                userNameBuilder.Append("<span id=\"signatureDetailUserName\" class=\"ResumeUserLink\">");
                userNameBuilder.Append(HttpUtility.HtmlEncode(CertificateHelper.GetSubjectDN(this.signatureData.QueryResult.BusinessCertificate.Subject, CertificateHelper.DomainNames.CN)));
                userNameBuilder.Append("</span>, ");
                // The translated sentence is appended without encoding, unlike the two certificate
                // values around it.
                userNameBuilder.Append(CommonLibrarySentences.SignatureDetailMessages.SignatureDetailUsingCertificateIssuedBy.Value);
                userNameBuilder.Append(HttpUtility.HtmlEncode(this.sigDetail.CertificateIssuer));

                this.Model.ResumeSignedBy.Value = userNameBuilder.ToString();
                this.Model.ValidationHeader.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailLastValidationResume.Value;

                // Four identity outcomes. A Valid certificate is either recognized or not
                // recognized. A certificate that is not valid but has QueryResult.OtherValidation
                // true is shown as not validated. Everything else, including a null
                // OtherValidation, is shown as invalid. Each outcome pairs its sentence with its
                // own icon image.
                if (this.signatureData.QueryResult.BusinessCertificate.Validity == ValidityDataContract.Valid)
                {
                    if (this.signatureData.QueryResult.BusinessCertificate.IsRecognized)
                    {
                        this.Model.ResumeCertificateValidIcon.Value = this.GenerateContentUrl(@"Images\026.png");
                        this.Model.ResumeCertificateValid.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignerIdentityRecognized.Value;
                    }
                    else
                    {
                        this.Model.ResumeCertificateValidIcon.Value = this.GenerateContentUrl(@"Images\025_y.png");
                        this.Model.ResumeCertificateValid.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignerIdentityNotRecognized.Value;
                    }
                }
                else if (this.signatureData.QueryResult.OtherValidation != null && (bool)this.signatureData.QueryResult.OtherValidation)
                {
                    this.Model.ResumeCertificateValidIcon.Value = this.GenerateContentUrl(@"Images\025_y.png");
                    this.Model.ResumeCertificateValid.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignerIdentityNotValidated.Value;
                }
                else
                {
                    this.Model.ResumeCertificateValidIcon.Value = this.GenerateContentUrl(@"Images\025.png");
                    this.Model.ResumeCertificateValid.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignerIdentityInvalid.Value;
                }

                // Timestamp rows are shown only for XAdES-X signatures. Their visibility is also
                // the true or false argument that RefreshPage passes to ShowMain and
                // ShowValidationSummary.
                if (this.sigDetail.SignatureType == SignatureHelperSignatureType.XAdESX)
                {
                    this.Model.ResumeSignatureTimestampIcon.IsVisible = true;
                    this.Model.ResumeSignatureTimestamp.IsVisible = true;
                    // TimestampIsValid is a nullable bool: true shows the valid text, false shows
                    // the invalid text, and null shows "not validated" with the third icon.
                    if (this.sigDetail.TimestampIsValid != null && (bool)this.sigDetail.TimestampIsValid)
                    {
                        this.Model.ResumeSignatureTimestampIcon.Value = this.GenerateContentUrl(@"Images\026.png");
                        this.Model.ResumeSignatureTimestamp.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignatureTimestampValid.Value;
                    }
                    else if (this.sigDetail.TimestampIsValid != null && !(bool)this.sigDetail.TimestampIsValid)
                    {
                        this.Model.ResumeSignatureTimestampIcon.Value = this.GenerateContentUrl(@"Images\025.png");
                        this.Model.ResumeSignatureTimestamp.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignatureTimestampInvalid.Value;
                    }
                    else
                    {
                        this.Model.ResumeSignatureTimestampIcon.Value = this.GenerateContentUrl(@"Images\025_y.png");
                        this.Model.ResumeSignatureTimestamp.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignatureTimestampNotValidated.Value;
                    }
                }
                else
                {
                    this.Model.ResumeSignatureTimestampIcon.IsVisible = false;
                    this.Model.ResumeSignatureTimestamp.IsVisible = false;
                }

                // Only a Qualified business certificate sets Representative to true. The shown
                // text then comes from the general "Global.Actions.Yes" sentence, with "Yes" as
                // its default value.
                if (this.signatureData.QueryResult.BusinessCertificate.CertificateQualificationType == CertificateQualificationTypeDataContract.Qualified)
                {
                    this.Model.Representative.Value = true;
                    this.Model.SignatureRepresentative.Value = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Actions.Yes",
                        ScopeCode = SentenceTypeDataContract.General_SystemMessages,
                        DefaultValue = new StringValueWrapper("Yes")
                    }.Value;
                }
                else
                {
                    this.Model.Representative.Value = false;
                    this.Model.SignatureRepresentative.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureRepresentativeNO.Value;
                }
                this.Model.DocumentInformationDescription.Value = this.sigDetail.DocumentDescription;
                this.Model.DocumentInformationName.Value = this.sigDetail.DocumentName;
                this.Model.DocumentInformationHash.Value = this.sigDetail.DocumentHash;

                // This label is reused later: ValidateCertificateInternal looks for "Embedded" in
                // it, which only the PDF label contains.
                this.Model.SignatureInformationType.Value = GetSignatureTypeString(this.sigDetail.SignatureType);
                // A fixed day-first format is used here, while the cross-origin fragments format
                // dates with the culture pattern from MvcCultureHelper.
                this.Model.SignatureInformationDate.Value = this.sigDetail.SignatureDate.ToString("dd/MM/yyyy HH:mm:ss");

                // One flag drives both the report field (Yes/No) and the resume icon and sentence.
                if (this.sigDetail.DocumentModified)
                {
                    this.Model.SignatureInformationDocumentModified.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailYes.Value;
                    this.Model.ResumeDocumentModifiedIcon.Value = this.GenerateContentUrl(@"Images\024.png");
                    this.Model.ResumeDocumentModified.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailDocumentModified.Value;
                }
                else
                {
                    this.Model.SignatureInformationDocumentModified.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailNo.Value;
                    this.Model.ResumeDocumentModifiedIcon.Value = this.GenerateContentUrl(@"Images\023.png");
                    this.Model.ResumeDocumentModified.Value = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailDocumentNotModified.Value;
                }

                // The embedded flag from the documents service only matters for the NotSignature
                // case, where it picks the PDF-specific text.
                this.Model.SignatureInformationValidation.Value = GetValidationString(this.sigDetail.SignatureValidation, this.signatureData.QueryResult.HasEmbeddedSignature);

                this.Model.ValidationDate.Value = this.sigDetail.SignatureValidationDate;
                // SignatureData and CertificateData stay in the model for
                // DownloadSignatureInternal, DownloadCertificateInternal and
                // ValidateCertificateInternal.
                this.Model.SignatureData.Value = this.sigDetail.SignatureData;
                this.Model.CertificateData.Value = this.sigDetail.CertificateData;

                // Issued-to and issuer are encoded because the span elements render these values
                // as HTML.
                this.Model.CertificateInformationIssuedTo.Value = HttpUtility.HtmlEncode(this.sigDetail.CertificateIssuedTo);
                this.Model.CertificateInformationIssuer.Value = HttpUtility.HtmlEncode(this.sigDetail.CertificateIssuer);
                this.Model.CertificateInformationSerialNumber.Value = this.sigDetail.CertificateSerialNumber;
                this.Model.CertificateInformationValidFrom.Value = this.sigDetail.CertificateValidFrom.ToString("dd/MM/yyyy HH:mm:ss");
                this.Model.CertificateInformationValidUntil.Value = this.sigDetail.CertificateValidUntil.ToString("dd/MM/yyyy HH:mm:ss");

                // OCSPAddress and OCSPRequest are kept for ValidateCertificateInternal, which
                // passes them to CertificateHelper.ValidateChain.
                this.Model.OCSPAddress.Value = this.sigDetail.OCSPAddress;
                this.Model.OCSPRequest.Value = this.sigDetail.OCSPRequest;

                // An Invalid signature type shows the file-validation info message and skips
                // RefreshPage, so the report elements are not re-rendered.
                if (this.sigDetail.SignatureType == SignatureHelperSignatureType.Invalid)
                {
                    this.AddMessageToPanel(MessageType.Info, CommonLibrarySentences.SignatureDetailMessages.SignatureDetailFileValidation.Value);
                }

                else
                {
                    // For non-PDF types the detail is the HTML-encoded signature data. PDF types
                    // get an empty string, which makes RefreshPage hide the detail row.
                    if (this.sigDetail.SignatureType != SignatureHelperSignatureType.PDF)
                    {
                        this.Model.SignatureInformationDetail.Value = HttpUtility.HtmlEncode(this.sigDetail.SignatureData);
                    }

                    if (this.sigDetail.SignatureType == SignatureHelperSignatureType.PDF)
                    {
                        this.Model.SignatureInformationDetail.Value = "";
                    }
                    // Rendering happens only after every model field above is set, because
                    // RefreshPage writes the elements from the current model values.
                    this.RefreshPage(revalidate);
                }
            }
        }

        /// <summary>
        /// Refresh page method
        /// </summary>
        /// <param name="revalidate">Revalidate indicator</param>
        private void RefreshPage(bool revalidate)
        {
            // Renders each report element in a fixed order into one writer. Any element still null
            // on this request is initialized first, so the partial response works even when
            // InitializeElements did not build it.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                if (this._tblMain == null)
                {
                    this.InitializeMainElement();
                }
                this._tblMain.Render(writer);

                if (this._spnDocumentInformationDescriptionValue == null)
                {
                    this.InitializeDocumentInformationDescriptionValueElement();
                }
                this._spnDocumentInformationDescriptionValue.Render(writer);

                if (this._spnDocumentInformationNameValue == null)
                {
                    this.InitializeDocumentInformationNameValueElement();
                }
                this._spnDocumentInformationNameValue.Render(writer);

                if (this._spnDocumentInformationHashValue == null)
                {
                    this.InitializeDocumentInformationHashValueElement();
                }
                this._spnDocumentInformationHashValue.Render(writer);

                if (this._spnSignatureInformationDateValue == null)
                {
                    this.InitializeSignatureInformationDateValueElement();
                }
                this._spnSignatureInformationDateValue.Render(writer);

                if (this._spnSignatureInformationDocumentModifiedValue == null)
                {
                    this.InitializeSignatureInformationDocumentModifiedValueElement();
                }
                this._spnSignatureInformationDocumentModifiedValue.Render(writer);

                if (this._spnSignatureInformationValidationValue == null)
                {
                    this.InitializeSignatureInformationValidationValueElement();
                }
                this._spnSignatureInformationValidationValue.Render(writer);

                if (this._txaSignatureInformationDetail == null)
                {
                    this.InitializeSignatureInformationDetailElement();
                }
                // Null or empty detail renders the standard element and then a script that hides
                // the trSignatureDetail row. Any other value is written as hand-built textarea
                // markup.
                if (this.Model.SignatureInformationDetail.Value != null)
                {
                    if (this.Model.SignatureInformationDetail.Value.Length == 0)
                    {
                        this._txaSignatureInformationDetail.Render(writer);
                        writer.Write("<script language=\"javascript\">$('#trSignatureDetail').toggle(false);</script>");
                    }
                    else
                    {
                        // The value goes in without further encoding, because ValidationProcess
                        // stored it already HTML-encoded; the box is read-only, 5 rows by 56
                        // columns.
                        writer.Write("<textarea id=\"txaSignatureInformationDetail\" rows=\"5\" cols=\"56\" readonly=\"true\">" +
                            this.Model.SignatureInformationDetail.Value + "</textarea>");
                    }
                }
                else
                {
                    this._txaSignatureInformationDetail.Render(writer);
                    writer.Write("<script language=\"javascript\">$('#trSignatureDetail').toggle(false);</script>");
                }
                if (this._spnSignatureInformationTypeValue == null)
                {
                    this.InitializeSignatureInformationTypeValueElement();
                }
                this._spnSignatureInformationTypeValue.Render(writer);

                if (this._spnCertificateInformationIssuedToValue == null)
                {
                    this.InitializeCertificateInformationIssuedToValueElement();
                }
                this._spnCertificateInformationIssuedToValue.Render(writer);

                if (this._spnCertificateInformationIssuerValue == null)
                {
                    this.InitializeCertificateInformationIssuerValueElement();
                }
                this._spnCertificateInformationIssuerValue.Render(writer);

                if (this._spnCertificateInformationSerialNumberValue == null)
                {
                    this.InitializeCertificateInformationSerialNumberValueElement();
                }
                this._spnCertificateInformationSerialNumberValue.Render(writer);

                if (this._spnCertificateInformationValidFromValue == null)
                {
                    this.InitializeCertificateInformationValidFromValueElement();
                }
                this._spnCertificateInformationValidFromValue.Render(writer);

                if (this._spnCertificateInformationValidUntilValue == null)
                {
                    this.InitializeCertificateInformationValidUntilValueElement();
                }
                this._spnCertificateInformationValidUntilValue.Render(writer);

                if (this._divUserBusinessCard == null)
                {
                    this.InitializeUserBusinessCardElement();
                }
                this._divUserBusinessCard.Render(writer);

                // bool.ToString gives "True" or "False", so it is lower-cased to form a valid
                // JavaScript literal for ShowMain.
                writer.Write("<script language=\"javascript\">ShowMain(" +
                    this.Model.ResumeSignatureTimestampIcon.IsVisible.ToString().ToLowerInvariant() + ");</script>");

                // The summary script runs only after a revalidation while the Resume perspective
                // is active. ChangePesrpectiveInternal always passes false here.
                if (revalidate && this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.Resume)
                {
                    writer.Write("<script language=\"javascript\">ShowValidationSummary(" +
                    this.Model.ResumeSignatureTimestampIcon.IsVisible.ToString().ToLowerInvariant() + ");</script>");
                }
            }
        }

        /// <summary>
        /// Change perspective internal method
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        protected override ActionResult ChangePesrpectiveInternal(FormCollection frmData)
        {
            // Flips between the two perspectives: FullReport becomes Resume, and any other value,
            // Resume included, becomes FullReport.
            if (this.Model.CurrentPerspective == SignatureDetailPerspectiveEnum.FullReport)
            {
                this.Model.CurrentPerspective = SignatureDetailPerspectiveEnum.Resume;
            }
            else
            {
                this.Model.CurrentPerspective = SignatureDetailPerspectiveEnum.FullReport;
            }
            // Re-renders with revalidate false, so ShowMain is emitted but ShowValidationSummary
            // is not.
            this.RefreshPage(false);
            return new EmptyResult();
        }

        /// <summary>
        /// Validate certificate internal method
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        protected override ActionResult ValidateCertificateInternal(FormCollection frmData)
        {
            // execute records that a chain check was attempted. Only then is an event written, so
            // the info-message path leaves no log entry.
            var success = false;
            bool execute = false;
            string err = null;
            try
            {
                // "Embedded" matches only the "PDF Embedded Signature" label. For PDF types the
                // chain is built from the single stored certificate rather than from signature
                // XML. Enum.GetName turns the result into its member name for display, or null for
                // an undefined value.
                if (this.Model.SignatureInformationType.Value.Contains("Embedded"))
                {
                    execute = true;
                    this.Model.CertificateInformationState.Value =
                        Enum.GetName(typeof(CertificateHelper.Validation), CertificateHelper.ValidateChain(new X509Certificate2[] { new X509Certificate2(this.Model.CertificateData.Value) },
                        this.Model.OCSPRequest.Value, this.Model.OCSPAddress.Value));
                }
                else if (string.IsNullOrEmpty(this.Model.SignatureData.Value))
                {
                    this.AddMessageToPanel(MessageType.Info, CommonLibrarySentences.SignatureDetailMessages.SignatureDetailFileValidation.Value);

                }
                else
                {
                    execute = true;

                    // For XML signatures SignatureHelper.GetCertificateChain builds the chain from
                    // the stored signature data, and the chain is checked with the same OCSP
                    // request and address.
                    this.Model.CertificateInformationState.Value =
                    Enum.GetName(typeof(CertificateHelper.Validation), CertificateHelper.ValidateChain(SignatureHelper.GetCertificateChain(this.Model.SignatureData.Value),
                        this.Model.OCSPRequest.Value, this.Model.OCSPAddress.Value));
                }
                // Also reached on the message-only path, but execute is false there, so nothing is
                // logged.
                success = true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                throw;
            }
            finally
            {
                if (execute)
                {
                    //Write action log if Logging is enabled
                    Helpers.EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Common.CommonLibrary.Signaturedetail.SignatureDetail.ValidateCertificate", this.Model.SignatureUniqueIdentifier.Value, "Fenlalio.CommonLibrary.Entities.Documents.Signature",
                    success ? BTResultDataContract.Success : BTResultDataContract.Failure, err, this.CurrentUserContext.CurrentProcessCodeBuyerSide, this.CurrentUserContext.CurrentProcessCodeSupplierSide,
                        null, "");
                }
            }

            // Both state elements are rebuilt unconditionally so they take the new
            // CertificateInformationState value, and then the CertificateValidation script runs. A
            // rethrown exception skips this rendering.
            this.InitializeCertificateInformationStateElement();
            this.InitializeCertificateInformationStateValueElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._spnCertificateInformationState.Render(writer);
                this._spnCertificateInformationStateValue.Render(writer);

                writer.Write("<script language=\"javascript\">CertificateValidation();</script>");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Download certificate internal method
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        protected override ActionResult DownloadCertificateInternal(FormCollection frmData)
        {
            // Returns the stored certificate bytes as "certificate.cer". With no data the action
            // returns null, which ASP.NET MVC treats as an empty result.
            if (this.Model.CertificateData.Value != null)
            {
                return this.File(this.Model.CertificateData.Value, "application/binary", "certificate.cer");
            }

            return null;
        }

        /// <summary>
        /// Download signature internal method
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        protected override ActionResult DownloadSignatureInternal(FormCollection frmData)
        {
            if (this.Model.SignatureData.Value != null)
            {
                // The stored signature string is encoded as UTF-8 bytes and sent as
                // "signature.xml".
                return this.File(Encoding.UTF8.GetBytes(this.Model.SignatureData.Value), "application/xml", "signature.xml");
            }

            return null;
        }

        /// <summary>
        /// Digital signature detail close internal method
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        protected override ActionResult DigitalSignatureDetailCloseInternal(FormCollection frmData)
        {
            // Closing is delegated to the base CloseModal result.
            return this.CloseModal();
        }

        /// <summary>
        /// Gets signature type
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>Type description</returns>
        public string GetSignatureTypeString(SignatureHelperSignatureType type)
        {
            // Maps the archive's signature type to fixed English labels; any type not listed
            // returns an empty string. For example, XAdESX returns "XAdES-X".
            String ret = "";
            if (type == SignatureHelperSignatureType.Invalid)
            {
                ret = "Not a valid Signature File";
            }
            else if (type == SignatureHelperSignatureType.XMLDSig)
            {
                ret = "XML DSig";
            }
            else if (type == SignatureHelperSignatureType.XAdES)
            {
                ret = "XAdES";
            }
            else if (type == SignatureHelperSignatureType.XAdESX)
            {
                ret = "XAdES-X";
            }
            else if (type == SignatureHelperSignatureType.PDF)
            {
                ret = "PDF Embedded Signature";
            }

            return ret;
        }

        /// <summary>
        /// Gets validation string
        /// </summary>
        /// <param name="validation">Validation</param>
        /// <param name="isEmbedded">Embedded indicator</param>
        /// <returns>Validation description</returns>
        public string GetValidationString(SignatureHelperValidation validation, bool isEmbedded)
        {
            // Maps the archive's validation outcome to a translated sentence. An unlisted value
            // returns string.Empty, and isEmbedded is read only for NotSignature.
            string ret = string.Empty;
            switch (validation)
            {
                case SignatureHelperValidation.Valid:
                    ret = CommonLibrarySentences.SignatureDetailMessages.ValidationValid.Value;
                    break;
                case SignatureHelperValidation.SignatureInvalid:
                    ret = CommonLibrarySentences.SignatureDetailMessages.ValidationSignatureInvalid.Value;
                    break;
                case SignatureHelperValidation.CertificateExpired:
                    ret = CommonLibrarySentences.SignatureDetailMessages.ValidationCertificateExpired.Value;
                    break;
                case SignatureHelperValidation.CertificateUnknown:
                    ret = CommonLibrarySentences.SignatureDetailMessages.ValidationCertificateUnknown.Value;
                    break;
                case SignatureHelperValidation.CertificateRevoked:
                    ret = CommonLibrarySentences.SignatureDetailMessages.ValidationCertificateRevoked.Value;
                    break;
                case SignatureHelperValidation.TSInvalid:
                    ret = CommonLibrarySentences.SignatureDetailMessages.ValidationTimeStampInvalid.Value;
                    break;
                case SignatureHelperValidation.ValidationError:
                    ret = CommonLibrarySentences.SignatureDetailMessages.ValidationValidationError.Value;
                    break;
                case SignatureHelperValidation.NotSignature:
                    if (isEmbedded)
                    {
                        ret = CommonLibrarySentences.SignatureDetailMessages.ValidationNotSignaturePDF.Value;
                    }
                    else
                    {
                        ret = CommonLibrarySentences.SignatureDetailMessages.ValidationNotSignature.Value;
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Adds Access-Control-Allow-Origin "*" so that browser scripts on any origin can read
        /// these GET responses. The flag keeps a second call in the same instance from adding the
        /// header again.
        /// </summary>
        private void AddHeader()
        {
            if (!this.headerAdded)
            {
                this.Response.Headers.Add("Access-Control-Allow-Origin", "*");
                this.headerAdded = true;
            }
        }

        #region CrossOrigin methods
        /// <summary>
        /// Get signature date time only
        /// </summary>
        /// <param name="signatureId">Signature Id</param>
        /// <returns>Action result</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetSignatureDateTimeOnly(long? signatureId)
        {
            // Turns off the common Ajax elements, so the response holds only the fragment rendered
            // below.
            this.RenderCommonAjaxElements = false;
            AddHeader();

            if (signatureId.HasValue)
            {
                // Always uses the non-community archive lookup with revalidate false, whatever the
                // signature's origin.
                ClientArchive archive = new ClientArchive();
                SignatureDetail detail = archive.GetSignatureDetail(signatureId.Value, false);
                // When there is no signature data, the displayed date becomes the validation date.
                // If that is also missing, GetValueOrDefault gives DateTime's default value.
                if (detail != null && detail.SignatureData == null)
                {
                    detail.SignatureDate = detail.SignatureValidationDate.GetValueOrDefault();
                }

                if (detail != null)
                {
                    MVCViewDiv div = new MVCViewDiv();
                    div.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // Signature Date
                    MVCViewSpan spnSignatureHeader = new MVCViewSpan();
                    spnSignatureHeader.Text = Helpers.CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignedOn;
                    div.ChildElements.Add(spnSignatureHeader);
                    MVCViewSpan spnSignatureHash = new MVCViewSpan();
                    // The date is converted to UTC before formatting with the culture pattern;
                    // ToUniversalTime treats a value of unspecified kind as local time.
                    spnSignatureHash.Text = new StringValueWrapper(detail.SignatureDate.ToUniversalTime().ToString(MvcCultureHelper.GetDateTimePattern()));
                    spnSignatureHash.FontColor = "#0000ff";
                    div.ChildElements.Add(spnSignatureHash);

                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        div.Render(writer);
                    }
                }
            }

            // With no id or no archive detail nothing is written, so the caller receives an empty
            // body.
            return new EmptyResult();
        }

        /// <summary>
        /// Get signature full detail
        /// </summary>
        /// <param name="signatureId">Signature Id</param>
        /// <param name="documentId">Document Id</param>
        /// <param name="ProcessCodeBuyer">Process code - buyer side</param>
        /// <param name="ProcessCodeSupplier">Process code - supplier side</param>
        /// <param name="DetailLinkPrint">IDetail link print</param>
        /// <returns>Action result</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetSignatureDetailFull(long? signatureId, long? documentId, string ProcessCodeBuyer, string ProcessCodeSupplier, string DetailLinkPrint)
        {
            AddHeader();
            this.RenderCommonAjaxElements = false;

            if (signatureId.HasValue)
            {
                using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
                {
                    var request = new GetSignatureDetailRequestMessage(this.CurrentUserContext);
                    request.SignatureId = signatureId.Value;
                    GetSignatureDetailResponseMessage response = serviceClient.GetSignatureDetail(request);

                    // A null response or a null FileId renders the "unable to load" table instead
                    // of the detail.
                    if (response != null && response.FileId != null)
                    {
                        // DetailLinkPrint is compared to the name of the False member, so a
                        // missing value or that exact text picks the first call. That call leaves
                        // showDetailLink at its default of true.
                        if (DetailLinkPrint == null || DetailLinkPrint == BooleanEnumHelper.BooleanValues.False.ToString())
                        {
                            this.BuildSignatureDetailFull(response.SignedBy, response.SignedOn, response.SignedUsing, response.FileId, signatureId.Value, response.CertificateValidity, false, documentId, ProcessCodeBuyer, ProcessCodeSupplier);
                        }
                        else
                        {
                            this.BuildSignatureDetailFull(response.SignedBy, response.SignedOn, response.SignedUsing, response.FileId, signatureId.Value, response.CertificateValidity, false, documentId, ProcessCodeBuyer, ProcessCodeSupplier, true);
                        }
                    }
                    else
                    {
                        this.BuildSignatureNotFoundDetail();
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Get signature simple detail
        /// </summary>
        /// <param name="signatureId">Signature Id</param>
        /// <param name="documentId">Document Id</param>
        /// <param name="ProcessCodeBuyer">Process code - buyer side</param>
        /// <param name="ProcessCodeSupplier">Process code - supplier side</param>
        /// <param name="DetailLinkPrint">IDetail link print</param>
        /// <returns>Action result</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetSignatureDetailSimple(long? signatureId, long? documentId, string ProcessCodeBuyer, string ProcessCodeSupplier, string DetailLinkPrint)
        {
            AddHeader();
            this.RenderCommonAjaxElements = false;

            if (signatureId.HasValue)
            {
                using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
                {
                    var request = new GetSignatureDetailRequestMessage(this.CurrentUserContext);
                    request.SignatureId = signatureId.Value;
                    GetSignatureDetailResponseMessage response = serviceClient.GetSignatureDetail(request);

                    if (response != null && response.FileId != null)
                    {
                        // Same selection on DetailLinkPrint as in GetSignatureDetailFull; both
                        // calls pass is4Community false and leave showDetailLink at its default.
                        if (DetailLinkPrint == null || DetailLinkPrint == BooleanEnumHelper.BooleanValues.False.ToString())
                        {
                            this.BuildSignatureDetailFull(response.SignedBy, response.SignedOn, response.SignedUsing, response.FileId, signatureId.Value, response.CertificateValidity, false, documentId, ProcessCodeBuyer, ProcessCodeSupplier);
                        }
                        else
                        {
                            this.BuildSignatureDetailFull(response.SignedBy, response.SignedOn, response.SignedUsing, response.FileId, signatureId.Value, response.CertificateValidity, false, documentId, ProcessCodeBuyer, ProcessCodeSupplier);
                        }
                    }
                    else
                    {
                        this.BuildSignatureNotFoundDetail();
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Get signature full detail for community
        /// </summary>
        /// <param name="signatureId">Signature Id</param>
        /// <param name="documentId">Document Id</param>
        /// <param name="ProcessCodeBuyer">Process code - buyer side</param>
        /// <param name="ProcessCodeSupplier">Process code - supplier side</param>
        /// <returns>Action result</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetSignatureDetailFullForCommunity(long? signatureId, long? documentId, string ProcessCodeBuyer, string ProcessCodeSupplier)
        {
            AddHeader();
            this.RenderCommonAjaxElements = false;

            if (signatureId.HasValue)
            {
                // The community endpoint comes from the same app setting as in IndexInternal, and
                // the using block disposes the client.
                var serviceClient = new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(
                  ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]));
                using (serviceClient)
                {
                    var request = new GetSignatureDetailRequestMessage(this.CurrentUserContext);
                    request.SignatureId = signatureId.Value;
                    request.InCommunity = true;
                    GetSignatureDetailResponseMessage response = serviceClient.GetSignatureDetail(request);

                    if (response != null && response.FileId != null)
                    {
                        // UserHasAccessToRelatedDocument is passed as showDetailLink, so only
                        // users with access get the link that opens the full modal.
                        this.BuildSignatureDetailFull(response.SignedBy, response.SignedOn, response.SignedUsing, response.FileId, signatureId.Value, 
                            response.CertificateValidity, true, documentId, ProcessCodeBuyer, ProcessCodeSupplier, response.UserHasAccessToRelatedDocument);
                    }
                    else
                    {
                        this.BuildSignatureNotFoundDetail();
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Helper - build signature detail full
        /// </summary>
        /// <param name="signedBy">Signed by</param>
        /// <param name="signedOn">Signed on</param>
        /// <param name="signedUsing">Signed using</param>
        /// <param name="fileId">File Id</param>
        /// <param name="signatureId">Signature Id</param>
        /// <param name="certificateValidity">Certificate validity</param>
        /// <param name="is4Community">is4Community indicator</param>
        /// <param name="documentId">Document Id</param>
        /// <param name="ProcessCodeBuyer">Process code - buyer side</param>
        /// <param name="ProcessCodeSupplier">Process code - supplier side</param>
        /// <param name="showDetailLink">Show detail link indicator</param>
        private void BuildSignatureDetailFull(string signedBy, DateTime signedOn, string signedUsing, string fileId, long signatureId, ValidityDataContract? certificateValidity, bool is4Community, long? documentId, string ProcessCodeBuyer, string ProcessCodeSupplier, bool showDetailLink = true)
        {
            // Nothing is rendered when signedBy is null. certValidity gets a suffix such as "
            // (Valid)" from the enum member name, and stays null for values not listed.
            string certValidity = null;
            string signedOnVal = null;
            if (signedBy != null)
            {
                if (certificateValidity != null)
                {
                    switch (certificateValidity)
                    {
                        case ValidityDataContract.Valid:
                            certValidity = string.Format(" ({0})", ValidityDataContract.Valid);
                            break;
                        case ValidityDataContract.Unknown:
                            certValidity = string.Format(" ({0})", ValidityDataContract.Unknown);
                            break;
                        case ValidityDataContract.Expired:
                            certValidity = string.Format(" ({0})", ValidityDataContract.Expired);
                            break;
                        case ValidityDataContract.Revoked:
                            certValidity = string.Format(" ({0})", ValidityDataContract.Revoked);
                            break;
                    }
                }
                // signedOn is formatted with the culture pattern and, unlike
                // GetSignatureDateTimeOnly, is not converted to UTC.
                signedOnVal = signedOn.ToString(MvcCultureHelper.GetDateTimePattern());

                // All spans go into one container div with the SignatureDetailContainer class, and
                // are written in the order they are added.
                MVCViewDiv divMain = new MVCViewDiv();
                divMain.Width = new Unit("100%");
                divMain.CssClass = "SignatureDetailContainer";
                
                divMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Signed By
                MVCViewSpan spnSignatureHeader1 = new MVCViewSpan();
                spnSignatureHeader1.Text = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailSignedBy;
                divMain.ChildElements.Add(spnSignatureHeader1);
                // Signed By value
                MVCViewSpan spnSignatureHash1 = new MVCViewSpan();
                // The signer name is HTML-encoded and gets a trailing space that separates it from
                // the date span added next.
                spnSignatureHash1.Text = new StringValueWrapper(HttpUtility.HtmlEncode(signedBy) + " ");
                spnSignatureHash1.FontColor = "#0074E8";
                divMain.ChildElements.Add(spnSignatureHash1);

                // Signed On
                MVCViewSpan spnSignatureHeader2 = new MVCViewSpan();
                // The formatted date span is added before the translated SignatureDetailOn span,
                // which is the order they appear in the output.
                spnSignatureHeader2.Text = new StringValueWrapper(signedOnVal);
                divMain.ChildElements.Add(spnSignatureHeader2);

                MVCViewSpan spnSignatureHeader3 = new MVCViewSpan();
                spnSignatureHeader3.Text = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailOn;
                divMain.ChildElements.Add(spnSignatureHeader3);

                // The line break, the "using" link and the validity suffix appear only when
                // signedUsing has text.
                if (!string.IsNullOrEmpty(signedUsing))
                {
                    MVCViewBreakline breakline = new MVCViewBreakline();
                    divMain.ChildElements.Add(breakline);

                    if (showDetailLink)
                    {
                        // Signed Using
                        MVCViewSpan spnSignatureHash3 = new MVCViewSpan();
                        spnSignatureHash3.Text = CommonLibrarySentences.SignatureDetailMessages.SignatureDetailUsing;
                        divMain.ChildElements.Add(spnSignatureHash3);

                        MVCViewLink linkDetail = new MVCViewLink();
                        linkDetail.Text = new StringValueWrapper(HttpUtility.HtmlEncode(signedUsing));
                        // Clicking the link opens this controller's Index action in the
                        // SignatureDetailModalId modal, 700 wide, with the signature id, community
                        // flag and both process codes as arguments; IndexInternal reads the same
                        // values from its model.
                        linkDetail.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                        {
                            AreaName = "Signaturedetail",
                            ControllerName = "SignatureDetail",
                            ActionName = "Index",
                            IframeScrollBar = true,
                            DialogWidth = 700,
                            ShowTitle = true,
                            ModalClose = true,
                            ModalDialogId = "SignatureDetailModalId",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                            {
                                            new MVCViewArgument()
                                            {
                                                Name = "SignatureId",
                                                Value = new Int64ValueNode(signatureId)
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "is4Community",
                                                Value = new BooleanValueWrapper(is4Community)
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "ProcessCodeBuyer",
                                                Value = new StringValueWrapper(ProcessCodeBuyer)
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "ProcessCodeSupplier",
                                                Value = new StringValueWrapper(ProcessCodeSupplier)
                                            }
                                            })
                        });
                        divMain.ChildElements.Add(linkDetail);
                    }

                    // The validity span is added whenever a validity value was given, even if no
                    // suffix matched and certValidity is still null.
                    if (certificateValidity != null)
                    {
                        MVCViewSpan spnValidity = new MVCViewSpan();
                        spnValidity.Text = new StringValueWrapper(certValidity);
                        divMain.ChildElements.Add(spnValidity);
                    }
                }
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    divMain.Render(writer);
                }
            }
        }

        /// <summary>
        /// Helper - build signature not found error
        /// </summary>
        private void BuildSignatureNotFoundDetail()
        {
            // Renders a one-row table with a single 90% wide cell holding the translated "unable
            // to load information" text. It uses the same CSS class as the detail container, so
            // both take the same container styling.
            MVCViewTable table = new MVCViewTable();
            table.Width = new Unit("100%");
            table.CssClass = "SignatureDetailContainer";
            table.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow row = new MVCViewTableRow();
            row.Cells = new MVCViewTableCellCollection();
            table.Rows.Add(row);

            MVCViewTableCell cellModified = new MVCViewTableCell();
            cellModified.Width = new Unit("90%");
            cellModified.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(cellModified);

            MVCViewSpan spanValue = new MVCViewSpan();
            spanValue.Text = Helpers.CommonLibrarySentences.DocumentsMessages.SignatureUnableToLoadInformation;
            cellModified.ChildElements.Add(spanValue);

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                table.Render(writer);
            }
        }
        #endregion
    }
}
