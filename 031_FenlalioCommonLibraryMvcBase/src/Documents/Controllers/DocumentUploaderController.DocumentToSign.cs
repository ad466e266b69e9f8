/*
 * Signs a selection of uploaded documents one at a time. GetNextDocumentToSign moves
 * Model.DocumentIndex to the next document that still needs this user's signature.
 * GetFileHashToSign then prepares what the browser signs for that document: a PDF hash that the
 * archive computes with the certificate chain, or an MD5 file hash. It puts this in hidden fields
 * and returns a status code. A document that cannot be prepared goes through
 * AddDocumentToDocumentsWithError instead of stopping the run, and GetSignatureFilename picks a
 * signature name no existing signature of the document uses.
 */
using System;
using System.IO;
using System.Web.UI;
using AlneDex.Archive.Client;
using AlneDex.Services.Archive;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentUploaderController : Generated.DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Returns 0 when nothing was prepared, 1 for a plain file hash, 3 for a PDF hash and 4
        /// when the archive returned an empty hash; the out values are filled only in case 3 and
        /// stay false and 0 otherwise.
        /// </summary>
        private int GetFileHashToSign(HtmlTextWriter writer, out bool isPDFSignature, out long startRange, out long endRange)
        {
            int isSigned = 0;
            isPDFSignature = false;
            startRange = 0;
            endRange = 0;
            if (Model.DocumentIndex.Value < Model.DocumentList.Value.ChildNodesCount)
            {
                var model = Model.DocumentList.Value[Model.DocumentIndex.Value.Value].Value;
                // A PDF that is not externally encrypted always returns from inside this branch;
                // encrypted PDFs and other files fall through to the MD5 hash below.
                if (Path.GetExtension(model.Name.Value).ToLower().Contains("pdf"))
                {
                    if (!model.IsExternallyEncrypted.Value.Value)
                    {
                        try
                        {
                            // A fresh id per call, a GUID followed by the UTC ticks, ties every
                            // archive reply to this attempt.
                            Model.SignerThreadId.Value = Guid.NewGuid().ToString() + DateTime.UtcNow.Ticks.ToString();
                            string chain = string.Empty;
                            // The chain comes from the stored issuer XML, else from the OCSP
                            // request; with neither, an alert is written, the certificate is
                            // flagged bad and the document is recorded as failed, and the empty
                            // chain skips the archive calls, returning 0.
                            if (Model.BusinessCertificate.Value.IssuersXML.Value != null && Model.BusinessCertificate.Value.IssuersXML.Value.Length > 0)
                            {
                                chain = Model.BusinessCertificate.Value.IssuersXML.Value;
                            }
                            else if (Model.OCSPRequest.HasValue)
                            {
                                chain = CertificateHelper.GetXmlChainFromOCSP(Model.OCSPRequest.Value);
                            }
                            else
                            {
                                writer.Write("<script language=\"javascript\">DisplayAlert('Alert', '" + CommonLibrarySentences.DocumentsMessages.DocumentUploaderSignDocumentsInvalid.Value + "', true, 'null', 'null', 'null', 'null');</script>");
                                Model.BadCertificateError.Value = true;
                                AddDocumentToDocumentsWithError(model.Id, Model.SignerThreadId.Value);
                            }

                            if (chain != null && chain.Length > 0)
                            {
                                // The archive client and its response are kept in the pdfCA and
                                // pdfResp fields, not locals.
                                pdfCA = new ClientArchive();
                                DateTime now = DateTime.UtcNow;
                                string pdfSignFileId = pdfCA.GetPDFSignatureName(model.FileId.Value, Model.SignerThreadId.Value);
                                if (!string.IsNullOrEmpty(pdfSignFileId))
                                {
                                    // A null response only records the error.
                                    pdfResp = pdfCA.CalculatePDFHash(model.FileId.Value, pdfSignFileId, model.KeyLocation.Value, chain, Model.SignerThreadId.Value);
                                    if (pdfResp == null)
                                        AddDocumentToDocumentsWithError(model.Id, Model.SignerThreadId.Value);
                                    else
                                    {
                                        // A reply for another thread, or the literal hash "error"
                                        // in any case, throws into the catch below.
                                        if (!Model.SignerThreadId.Value.Equals(pdfResp.SignerThreadId))
                                        {
                                            throw new Exception("Wrong SignerThreadId.");
                                        }
                                        if (pdfResp.Hash != null && pdfResp.Hash.ToLower().CompareTo("error") == 0)
                                        {
                                            throw new Exception("PDF read error.");
                                        }
                                        // An empty hash yields 4 and leaves the hidden input
                                        // untouched.
                                        if (string.IsNullOrEmpty(pdfResp.Hash))
                                        {
                                            isSigned = 4;
                                        }
                                        else
                                        {
                                            Model.SignatureHash.Value = pdfResp.Hash;
                                            // The hidden input receives, UTF-8 encoded then
                                            // Base64, the XML built from the signature hash, the
                                            // PDF hash and the time taken before the archive
                                            // calls.
                                            _hdnSignatureInput.Value = new StringValueWrapper(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(GetXmlData(Model.SignatureHash.Value, pdfResp.PDFHash, now))));
                                            isSigned = 3;
                                            isPDFSignature = pdfResp.IsPDFSignature;
                                            startRange = pdfResp.StartRange;
                                            endRange = pdfResp.EndRange;
                                        }
                                    }
                                }
                                else
                                {
                                    AddDocumentToDocumentsWithError(model.Id, Model.SignerThreadId.Value);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The log carries the document, file and thread ids, the document is
                            // recorded as failed and the status set before the failure is
                            // returned.
                            ex.Data.Add("DocumentId", model.Id.Value.Value);
                            ex.Data.Add("FileId", model.FileId.Value);
                            ex.Data.Add("SignerThreadId", Model.SignerThreadId.Value);
                            LogHelper.Instance.Error(ex);
                            AddDocumentToDocumentsWithError(model.Id, Model.SignerThreadId.Value);
                        }
                        return isSigned;
                    }
                }
                try
                {
                    // The file name and the archive's MD5 hash of the stored file go to hidden
                    // fields, returning 1; a failure is logged and the document is recorded with
                    // no thread id.
                    _hdnFileNameToSign.Value = new StringValueWrapper(model.Name.Value);
                    var Ca = new ClientArchive();
                    _hdnSignatureInput.Value = new StringValueWrapper(Ca.GetFileHash(model.FileId.Value, SignatureHelperHashType.MD5));
                    isSigned = 1;
                }
                catch (Exception ex)
                {
                    ex.Data.Add("DocumentId", model.Id.Value.Value);
                    ex.Data.Add("FileId", model.FileId.Value);
                    LogHelper.Instance.Error(ex);
                    AddDocumentToDocumentsWithError(model.Id, null);
                }
            }
            return isSigned;
        }

        /// <summary>
        /// Builds name + "_signature.xml" for index 0, otherwise name + "_signature" + index +
        /// ".xml", and recurses with the next index while an existing signature has that name;
        /// "a.pdf" with "a.pdf_signature.xml" taken gives "a.pdf_signature1.xml". CompareTo is
        /// culture-sensitive and case-sensitive.
        /// </summary>
        string GetSignatureFilename(DocumentModel dm, int index)
        {
            string output = dm.Name.Value;

            string signatureName = string.Empty;

            if (index > 0)
            {
                signatureName = output + "_signature" + index + ".xml";
            }
            else
            {
                signatureName = output + "_signature.xml";
            }

            if (dm.Signatures.Value != null)
            {
                foreach (var item in dm.Signatures.Value)
                {
                    if (item.Value.Name.Value.CompareTo(signatureName) == 0)
                    {
                        signatureName = GetSignatureFilename(dm, index + 1);
                        break;
                    }
                }
            }

            return signatureName;
        }
        /// <summary>
        /// Starting at -1 makes the first increment look at index 0.
        /// </summary>
        private bool GetFirstDocumentToSign()
        {
            Model.DocumentIndex.Value = -1;
            return GetNextDocumentToSign();
        }

        /// <summary>
        /// Returns false while there is something left to do at Model.DocumentIndex, and true once
        /// the run is finished.
        /// </summary>
        private bool GetNextDocumentToSign()
        {
            bool output = false;

            Model.DocumentIndex.Value = Model.DocumentIndex.Value.Value + 1;

            // In the signature perspectives the search runs from the new index to the first
            // selected document; if none qualifies, output stays true and the run ends.
            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignature ||
                Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude ||
                Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature ||
                Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
            {
                output = true;

                for (int i = Model.DocumentIndex.Value.Value; i < Model.DocumentList.Value.ChildNodesCount; i++)
                {
                    var doc = Model.DocumentList.Value[i];
                    if (Model.DocumentsSelected.Value.Exists(sel => sel.Value.Value == doc.Value.Id.Value))
                    {
                        if (doc.Value.Signatures.HasValue && doc.Value.Signatures.Value.ChildNodesCount != 0)
                        {
                            // Verify if this task was already signed by this user
                            var signatures = doc.Value.Signatures.Value;
                            var predicate =
                                new Predicate<SignatureModelValueNode>(
                                    sig =>
                                    {
                                        return
                                            sig.Value.BusinessCertificate.Value.ThumbPrint.Value.Equals(
                                                Model.BusinessCertificate.Value.ThumbPrint.Value);
                                    });

                            // A document already holding a signature with the current
                            // certificate's thumbprint is skipped, so it is not signed twice with
                            // the same certificate.
                            if (signatures.Exists(predicate))
                                continue;
                        }

                        Model.DocumentIndex.Value = i;
                        output = false;
                        break;
                    }
                }
            }
            else if (Model.DocumentIndex.Value.Value == Model.DocumentList.Value.ChildNodesCount)
            {
                output = true;
            }

            if (output)
            {
                // For MultiSignatureMessagesInclude, the message is one extra step after the
                // documents. The first time, none of the four perspectives below can match, so
                // output becomes false, SignMessage is set and PrepareMessage runs. The next call
                // finds SignMessage set and reports the run finished.
                if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)
                {
                    if (!Model.SignMessage.Value.Value)
                    {
                        if (Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiSignature &&
                            Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.MultiSignatureInclude &&
                            Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleSignature &&
                            Model.CurrentPerspective != DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
                        {
                            output = false;
                        }

                        Model.SignMessage.Value = true;

                        PrepareMessage();
                        return output;
                    }
                }
                output = true;
            }
            return output;
        }
    }
}
