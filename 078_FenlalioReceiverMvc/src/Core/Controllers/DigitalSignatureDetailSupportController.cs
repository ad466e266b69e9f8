/*
 * Builds the detail view for one received document's digital signature and serves its certificate
 * and signature as downloads. IndexInternal finds the document named by the DocumentId query value
 * in the model's document list, then takes that document's first signature and its file. It reads
 * the signature text from the repository folder and fills the model's certificate, document and
 * signature fields from it. It then writes an inline style block and hands rendering to the base
 * page. The two download actions return the certificate bytes and signature text that
 * IndexInternal stored in the model, so they depend on that step having filled them.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.Receiver.Mvc.Core.Controllers.Generated;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.IO;
    using System.Configuration;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Digital Signature Detail Controller.
    /// </summary>
    public class DigitalSignatureDetailSupportController : DigitalSignatureDetailSupportControllerGenerated
    {
        /// <summary>
        /// Method to run before render the page.
        /// </summary>
        /// <returns>The action result.</returns>
        protected override ActionResult IndexInternal()
        {
            // The model is only filled when DocumentId is present and names a document with at
            // least one signature. Otherwise, only the style block and the base page are rendered.
            // The id must be numeric, or Convert.ToInt64 throws.
            FenlalioReceiverDocumentModelValueNode documentSelected = null;
            FenlalioReceiverSignatureModelValueNode signatureNode = null;
            if (this.Request.QueryString["DocumentId"] != null
                && (documentSelected = this.GetDocument(Convert.ToInt64(this.Request.QueryString["DocumentId"]))) != null
                && (signatureNode = this.GetSignatureFromList(documentSelected)) != null)
            {
                // GetDocument returns null when no document has this id, and the condition above
                // skips this block in that case.
                FileReceiverModelValueNode fileNode = this.GetFileFromList(documentSelected);

                // A signature that was never validated gets the current UTC time here, so the
                // timestamp read when building the validation text below is never null.
                if (signatureNode.Value.LastValidation.Value == null)
                {
                    signatureNode.Value.LastValidation.Value = DateTime.UtcNow;
                }

                string hash = signatureNode.Value.Hash.Value;
                // The signature is kept as a file named by its hash inside the folder set by the
                // Repository app setting. For example, hash abc123 and setting C:\Repo give the
                // path C:\Repo\abc123.
                string signatureContent = System.IO.File.ReadAllText(ConfigurationManager.AppSettings["Repository"] + @"\" + hash);
                // The raw, unencoded signature text is kept here because the signature download
                // sends this value.
                this.Model.SignatureData.Value = signatureContent;
                // The certificate is taken from the signature text itself, and its raw bytes are
                // stored for the certificate download.
                X509Certificate2 cert = SignatureHelper.GetCertificate(signatureContent);
                this.Model.CertificateData.Value = cert.GetRawCertData();
                // The subject and issuer names are HTML-encoded because they are shown in the
                // page, while the serial number and validity strings are stored as the helper
                // returns them.
                this.Model.CertificateInformationIssuedTo.Value = HttpUtility.HtmlEncode(CertificateHelper.GetSubjectDN(cert, CertificateHelper.DomainNames.OU));
                this.Model.CertificateInformationIssuer.Value = HttpUtility.HtmlEncode(CertificateHelper.GetIssuerDN(cert, CertificateHelper.DomainNames.OU));
                this.Model.CertificateInformationSerialNumber.Value = CertificateHelper.GetSerialNumber(cert);
                this.Model.CertificateInformationValidFrom.Value = CertificateHelper.GetValidFromString(cert, false);
                this.Model.CertificateInformationValidUntil.Value = CertificateHelper.GetValidToString(cert, false);
                this.Model.DocumentInformationDescription.Value = fileNode.Value.Description.Value;
                this.Model.DocumentInformationName.Value = fileNode.Value.Name.Value;
                this.Model.DocumentInformationHash.Value = fileNode.Value.Hash.Value;
                this.Model.SignatureInformationDate.Value = SignatureHelper.GetSignatureDate(signatureContent).ToString();
                // The whole signature text is HTML-encoded here. The loop below then rewraps this
                // encoded copy into lines of 30 characters.
                this.Model.SignatureInformationDetail.Value = HttpUtility.HtmlEncode(signatureContent);
                this.Model.SignatureInformationDocumentHash.Value = SignatureHelper.GetReferenceFileHash(signatureContent);
                this.Model.SignatureInformationType.Value = SignatureHelper.GetSignatureTypeString(SignatureHelper.GetSignatureType(signatureContent));
                // The validation text reads "Valid (dd/MM/yyyy HH:mm:ss)" for a valid file.
                // Otherwise it reads as the stored error message followed by the same bracketed
                // timestamp.
                StringBuilder signatureValidation = new StringBuilder();
                // IsFileValid is a nullable flag, so a signature with no flag set is treated as
                // not valid.
                if (signatureNode.Value.IsFileValid.Value == true)
                {
                    signatureValidation.Append("Valid (");
                }
                else
                {
                    signatureValidation.Append(signatureNode.Value.ValidationError.Value);
                    signatureValidation.Append(" (");
                }
                signatureValidation.Append(signatureNode.Value.LastValidation.Value.Value.ToString("dd/MM/yyyy HH:mm:ss"));
                signatureValidation.Append(")");

                this.Model.SignatureInformationValidation.Value = signatureValidation.ToString();
                StringBuilder lines = new StringBuilder();
                int count = 0;
                // Each pass emits one 30-character slice and continues only while more than 30
                // characters remain past the new position. For a 75-character text it emits 0–30
                // and 30–60 and leaves 60–75 for the tail. For a 60-character text it emits 0–30
                // and leaves 30–60.
                do
                {
                    // This slices the HTML-encoded text, so a break can fall inside an entity such
                    // as "&lt;".
                    lines.AppendLine(this.Model.SignatureInformationDetail.Value.Substring(count, 30));
                    count = count + 30;
                }
                while (count + 30 < this.Model.SignatureInformationDetail.Value.Length);

                // The tail holds the last remaining characters, at most 30, so no slice is lost or
                // repeated.
                lines.AppendLine(this.Model.SignatureInformationDetail.Value.Substring(count));
                // The detail field is overwritten with the wrapped version, replacing the
                // single-line encoded text.
                this.Model.SignatureInformationDetail.Value = lines.ToString();

            }

            // The style block is written before the base page renders, and it defines the table
            // cell and section classes the page layout uses.
            using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                htmlWriter.Write(
                    @"
                     <style type='text/css'>
        td.InfoLabel
        {
            width: 30%;
            text-align: right;
        }
        td.InfoField
        {
            width: 70%;
            text-align: left;
        }
        td.InfoTextArea
        {
            text-align: center;
            width: 100%;
        }
        td.InfoDownloadButton
        {
            width: 100%;
            text-align: right;
        }
        td.InfoValidField
        {
            width: 50%;
            text-align: left;
        }
        td.InfoDownloadField
        {
            width: 20%;
            text-align: right;
        }
        .Bold
        {
            font-weight: bold;
        }
        .Title
        {
            text-align: center;
            color: #33A8F7;
            font-weight: bold;
            font-size: large;   
        }
        .Message
        {
            text-align: left;   
        }
        .Help
        {
            color: Gray;
            font-style: italic;
            text-align: center;
            white-space: nowrap;
        }
        table.Content
        {
            width: 100%;
        }
        table.HelpSection
        {
            position: absolute;
            padding: 5px;
        }
        td.Header
        {
            text-align: right;
        }
        fieldset.TitleSection
        {
            padding: 2px, 2px, 2px, 2px;
        }
        td.CertificateList
        {
            width: 30%;
        }
        select.SELCertificateList
        {
            width: 100%;
            height: 100%;
        }
        td.CertificateInfo
        {
            width: 70%;
        }
    </style>
    
                ");
            }
            // Rendering is delegated to the base page whether or not the model was filled above.
            return base.IndexInternal();
        }

        /// <summary>
        /// Method to download the certificate.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>The action result.</returns>
        protected override ActionResult DownloadCertificateInternal(FormCollection frmData)
        {
            // The certificate is returned as the raw bytes stored by IndexInternal, under the
            // fixed name certificate.cer.
            return this.File(this.Model.CertificateData.Value, "application/binary", "certificate.cer");
        }

        /// <summary>
        /// Method to download the signature.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>The action result.</returns>
        protected override ActionResult DownloadSignatureInternal(FormCollection frmData)
        {
            // The unencoded signature text is converted to UTF-8 bytes and sent as signature.xml.
            return this.File(Encoding.UTF8.GetBytes(this.Model.SignatureData.Value), "application/xml", "signature.xml");
        }

        /// <summary>
        /// Method to close the page.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>The action result.</returns>
        protected override ActionResult DigitalSignatureDetailCloseInternal(FormCollection frmData)
        {
            // Closing the page is handled entirely by the base controller.
            return base.Close();
        }

        private FileReceiverModelValueNode GetFileFromList(FenlalioReceiverDocumentModelValueNode documentSelected)
        {
            FileReceiverModelValueNode file = null;
            // This returns the document's File property as is, and IndexInternal reads its name,
            // description and hash.
            file = documentSelected.Value.File;
            return file;
        }

        private FenlalioReceiverSignatureModelValueNode GetSignatureFromList(FenlalioReceiverDocumentModelValueNode documentSelected)
        {
            FenlalioReceiverSignatureModelValueNode signature = null;
            // Only the first signature is used. The loop breaks at once, so an empty list yields
            // null and IndexInternal then skips filling the model.
            foreach (var item in documentSelected.Value.Signatures.Value)
            {
                signature = item;
                break;
            }
            return signature;
        }

        private FenlalioReceiverDocumentModelValueNode GetDocument(long id)
        {
            FenlalioReceiverDocumentModelValueNode documentSelected = null;
            // This is a linear scan that stops at the first document whose Id matches. If two
            // documents share an id, the earlier one wins, and null is returned when none matches.
            foreach (var item in this.Model.Documents.Value)
            {
                if (item.Value.Id.Value == id)
                {
                    documentSelected = item;
                    break;
                }
            }

            return documentSelected;
        }
    }
}
