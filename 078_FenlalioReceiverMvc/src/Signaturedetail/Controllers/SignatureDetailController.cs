/*
 * Shows the details of one document's signature from a stored receipt. IndexInternal reads
 * DocumentId, ReceiptCountry and ReceiptRef from the query string, loads the receipt XML from the
 * configured receipt folder, and picks the matching document and its first signature. It then
 * reads that signature's file from the repository folder and fills the model's document,
 * certificate, signature and validation nodes. A document signed inside its own file gets only
 * file details and the type "Embedded signature". The download actions load nothing themselves and
 * only return what IndexInternal put into the model's CertificateData and SignatureData nodes.
 */
using System;
using System.IO;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Documents;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;
using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;


namespace Fenlalio.Receiver.Mvc.Signaturedetail.Controllers {
	public class SignatureDetailController : Fenlalio.Receiver.Mvc.Signaturedetail.Controllers.Generated.SignatureDetailControllerGenerated {
	    protected override System.Web.Mvc.ActionResult IndexInternal() {
	        // If DocumentId is absent, this stays empty and the view renders with an unfilled
	        // model.
	        string document = "";
	        if (Request.QueryString["DocumentId"] != null) {
	            document = Request.QueryString["DocumentId"];
	        }
            
	        if (document != "") {
	            // The receipt is loaded before the id lookup. A DocumentId that is not a whole
	            // number makes Convert.ToInt64 throw, and an id missing from the receipt returns
	            // the plain view.
	            FenlalioReceiverDocument doc = GetSelectedDocument(Convert.ToInt64(document), GetReceipt());
	            if (doc == null) {
	                return base.IndexInternal();
	            }
	            FileReceiver file = GetFileFromDocument(doc);
	            FenlalioReceiverSignature signData = GetSignatureFromDocument(doc);
                
	            // A signed document with an empty Signatures list has its signature inside the
	            // file, so only file details are shown and no repository file or certificate is
	            // read.
	            if (doc.IsSigned && doc.Signatures.Count==0) {
	                Model.DocumentInformationDescription.Value = file.Description;
	                Model.DocumentInformationName.Value = file.Name;
	                Model.DocumentInformationHash.Value = file.Hash;
	                Model.DocumentInformationHashSha1.Value = file.HashSha1;
	                Model.SignatureInformationType.Value = "Embedded signature";
	                return base.IndexInternal();
	            }
            
	            if (signData == null) {
	                return base.IndexInternal();
	            }
            
	            // Uses the current UTC time when the receipt has no validation time, so the
	            // timestamp formatted into the validation text below always has a value.
	            if (!signData.LastValidation.HasValue) {
	                signData.LastValidation = DateTime.UtcNow;
	            }
            
	            // The repository file name is the signature's Hash followed by the MD5 of its
	            // UTF-8 Name in uppercase hex, with BitConverter's hyphens removed. For example, a
	            // Hash of "h" gives "h" plus 32 hex characters.
	            string filename = signData.Hash + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(signData.Name))).Replace("-", "");
	            string data = System.IO.File.ReadAllText(ConfigurationManager.AppSettings["Repository"] + "\\" + filename);
	            Model.SignatureData.Value = data;
	            // The certificate is taken from the signature XML itself, and its raw bytes back
	            // the certificate download.
	            System.Security.Cryptography.X509Certificates.X509Certificate2 cert = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetCertificate(data);
	            Model.CertificateData.Value    = cert.GetRawCertData();
	            // The subject and issuer common names are HTML-encoded before they reach the view.
	            Model.CertificateInformationIssuedTo.Value = HttpUtility.HtmlEncode(Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetSubjectDN(cert, Fenlalio.CommonLibrary.Helpers.CertificateHelper.DomainNames.CN));
	            Model.CertificateInformationIssuer.Value = HttpUtility.HtmlEncode(Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetIssuerDN(cert, Fenlalio.CommonLibrary.Helpers.CertificateHelper.DomainNames.CN));
	            Model.CertificateInformationSerialNumber.Value = Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetSerialNumber(cert);
	            Model.CertificateInformationValidFrom.Value = Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetValidFromString(cert, false);
	            Model.CertificateInformationValidUntil.Value = Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetValidToString(cert, false);
	            Model.DocumentInformationDescription.Value = file.Description;
	            Model.DocumentInformationName.Value = file.Name;
	            Model.DocumentInformationHash.Value = file.Hash;
	            Model.SignatureInformationDate.Value = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetSignatureDate(data).ToString();
	            // Detail holds an HTML-encoded copy for display, while SignatureData keeps the raw
	            // XML used by the signature download.
	            Model.SignatureInformationDetail.Value = HttpUtility.HtmlEncode(data);
	            Model.SignatureInformationDocumentHash.Value = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetReferenceFileHash(data);
	            Model.SignatureInformationType.Value = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetSignatureTypeString(Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetSignatureType(data));
            
	            Model.DocumentInformationHashSha1.Value = file.HashSha1;
            
	            StringBuilder result = new System.Text.StringBuilder();
	            // Only a true IsFileValid gives "Valid (timestamp)". Otherwise the text is the
	            // stored ValidationError followed by " (timestamp)", with the timestamp formatted
	            // as dd/MM/yyyy HH:mm:ss.
	            if (signData.IsFileValid == true) {
	                result.Append("Valid (");
	            }
	            else {
	                result.Append(signData.ValidationError);
	                result.Append(" (");
	            }
	            result.Append(signData.LastValidation.Value.ToString("dd/MM/yyyy HH:mm:ss"));
	            result.Append(")");
	            Model.SignatureInformationValidation.Value = result.ToString();
            
	            StringBuilder temp = new System.Text.StringBuilder();
	            int i = 0;
	            do {
	                temp.AppendLine(Model.SignatureInformationDetail.Value.Substring(i, 30));
	                i=i+30;
	            } while (i + 30 < Model.SignatureInformationDetail.Value.Length);
	            temp.AppendLine(Model.SignatureInformationDetail.Value.Substring(i));
	            Model.SignatureInformationValidation.Value = result.ToString();
	        }

	        return base.IndexInternal();
		}
        
        /// <summary>
        /// Returns the certificate bytes held in the model as certificate.cer.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DownloadCertificateInternal(FormCollection frmData) {
            return File(Model.CertificateData.Value, "application/binary", "certificate.cer");
		}
        
		/// <summary>
		/// Encodes the model's raw signature XML as UTF-8 and returns it as signature.xml.
		/// </summary>
		protected override System.Web.Mvc.ActionResult DownloadSignatureInternal(FormCollection frmData) {
            return File(Encoding.UTF8.GetBytes(Model.SignatureData.Value), "application/xml", "signature.xml");
		}

        protected override System.Web.Mvc.ActionResult DigitalSignatureDetailCloseInternal(FormCollection frmData) {
            return Close();
		}
        
        /// <summary>
        /// Appends a trailing backslash when the setting lacks one, so "C:\r" becomes "C:\r\" and
        /// the query values can be appended directly.
        /// </summary>
        private string GetReceiptPath() {
            string path = ConfigurationManager.AppSettings["FenlalioReceiverReceipt"];
	        if (!path.EndsWith(@"\")) {
	            path += @"\";
	        }

	        return path;
		}
        
        private ReceiverReceipt GetReceipt() {
            ReceiverReceipt obj = new ReceiverReceipt();
            string receiptPath = GetReceiptPath();
            // Builds folder + ReceiptCountry + "/" + ReceiptRef + ".xml", taking both values
            // unchanged from the query string.
            string receiptFile = receiptPath + Request.QueryString["ReceiptCountry"] + "/" + Request.QueryString["ReceiptRef"] + ".xml";
            string baseFullPath = Path.GetFullPath(receiptPath);
            // Path.GetFullPath resolves relative segments such as "..". A resolved path outside
            // the receipt folder, compared case-insensitively, is rejected with HTTP 400 before
            // any file is read.
            if (!Path.GetFullPath(receiptFile).StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase)) {
                throw new HttpException(400, "Invalid receipt reference.");
            }
            return (ReceiverReceipt)Fenlalio.CommonLibrary.Helpers.DeserializeObjects.GetDeserializeObjects(obj, receiptFile);
		}
        
        /// <summary>
        /// Scans the documents in order and returns the first with a matching Id, so later
        /// duplicates are never shown. No match gives null.
        /// </summary>
        private FenlalioReceiverDocument GetSelectedDocument(long docId, ReceiverReceipt recObj) {
            for (int i = 0; i < recObj.Documents.Count; i++) {
                if (recObj.Documents[i].Id == docId) {
                    return recObj.Documents[i];
                }
            }
            return null;
		}
        
        private FileReceiver GetFileFromDocument(FenlalioReceiverDocument document) {
            return document.File;
		}
        
        /// <summary>
        /// Only the first signature is used. An empty list gives null, which makes IndexInternal
        /// return the unfilled view unless the embedded-signature case applied first.
        /// </summary>
        private FenlalioReceiverSignature GetSignatureFromDocument(FenlalioReceiverDocument document) {
            if (document.Signatures.Count > 0) {
                return document.Signatures[0];
            }
            return null;
        }
	}
}
