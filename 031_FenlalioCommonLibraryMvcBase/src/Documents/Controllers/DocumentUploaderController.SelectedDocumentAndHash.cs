/*
 * Keeps the uploader model's selected document, its signature list and the file totals in sync,
 * builds file and signing hashes, and re-renders the upload controls. RefreshDocument decodes the
 * Base64 file list, passes it to ReadXML, calls GetSelectedDocument to move a matching entry into
 * SingleDocument, then lazily creates and renders the controls for the current perspective.
 * GetMd5HashFromFileAndName and TrimFileHash produce and shorten hex hashes, and GetXmlData wraps
 * hashes and a signing date in a small XML payload. GetTotalFileAndSize sums counts and sizes from
 * the shown list, or from the full list when no view is set.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI;
using System.Xml;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        #region "Retrieve"

        private void GetSelectedDocument(string fileId)
        {
            foreach (var doc in this.Model.DocumentList.Value)
            {
                // A match is exact ordinal-style equality through CompareTo; when no entry
                // matches, SingleDocument is left unchanged.
                if (doc.Value.FileId.Value.CompareTo(fileId) == 0)
                {
                    // Do not overwrite current document classification
                    if (this.Model.SingleDocument.Value.FileId.Value != null && this.Model.SingleDocument.Value.FileId.Value.CompareTo(fileId) == 0)
                    {
                        // When the selected entry is already the current document, the user's
                        // edits are copied onto the list entry before it replaces SingleDocument,
                        // so reselecting the same file keeps them.
                        doc.Value.DocClassificationDesc.Value = this.Model.SingleDocument.Value.DocClassificationDesc.Value;
                        // The classification UI value is cleared whenever the description is
                        // empty, so the two fields never disagree.
                        doc.Value.DocClassificationUI.Value = string.IsNullOrEmpty(this.Model.SingleDocument.Value.DocClassificationDesc.Value) ? null : this.Model.SingleDocument.Value.DocClassificationUI.Value;
                        doc.Value.Description.Value = this.Model.SingleDocument.Value.Description.Value;
                        doc.Value.SaveToCompanyDocs.Value = this.Model.SingleDocument.Value.SaveToCompanyDocs.Value;
                        doc.Value.IsSigned.Value = this.Model.SingleDocument.Value.IsSigned.Value;
                        doc.Value.HasEmbeddedSignature.Value = this.Model.SingleDocument.Value.HasEmbeddedSignature.Value;
                    }
                    this.Model.SingleDocument.Value = doc.Value;
                    break;
                }
            }

            // The signature list is rebuilt from scratch on every call, so signatures of a
            // previously selected document never carry over.
            this.Model.SignaturesList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SignatureModelValueNode>();

            // A document with no signatures leaves the list empty.
            if (this.Model.SingleDocument.Value.Signatures.Value != null)
            {
                foreach (SignatureModelValueNode signature in this.Model.SingleDocument.Value.Signatures.Value)
                {
                    this.Model.SignaturesList.Value.AddChildNode(signature);
                }
            }
        }

        private void RefreshDocument(string selectedDocument)
        {
            if (this.Model.FileList.Value != null && this.Model.FileList.Value.Length > 0)
            {
                // FileList holds Base64 text of UTF-8 XML, and nothing runs when it is null or
                // empty. selectedDocument must not be null because its Length is read.
                ReadXML(System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(this.Model.FileList.Value)));

                // Check if selected document is enabled
                if (selectedDocument.Length > 0)
                {
                    GetSelectedDocument(selectedDocument);
                }

                // Unless HideXML is set to true, the shown list is the same node collection as the
                // full list.
                if (!(this.Model.HideXML.HasValue && this.Model.HideXML.Value.Value))
                {
                    this.Model.DocumentListView.Value = this.Model.DocumentList.Value;
                }

                // Both multi-file perspectives share the grid and total spans, and every other
                // perspective uses the single-file name, description and size controls.
                if (this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
                {
                    // Multiple File Upload
                    if (_grdMultipleFilesGrid == null)
                    {
                        this.InitializeMultipleFilesGridElement();
                    }

                    if (_spnTotalFilesValue == null)
                    {
                        this.InitializeTotalFilesValueElement();
                    }

                    if (_spnTotalSizeValue == null)
                    {
                        this.InitializeTotalSizeValueElement();
                    }
                }
                else
                {
                    // Simply File Upload
                    if (_txtFileName == null)
                    {
                        this.InitializeFileNameElement();
                    }

                    if (_txtFileDescription == null)
                    {
                        this.InitializeFileDescriptionElement();
                    }

                    if (_spnFileSizeValue == null)
                    {
                        this.InitializeFileSizeValueElement();
                    }
                }

                // The upload buttons are created for every perspective, and each control is
                // initialized only once.
                if (_btnUpload == null)
                {
                    this.InitializeUploadElement();
                }

                if (_btnSignAndUpload == null)
                {
                    this.InitializeSignAndUploadElement();
                }

                HtmlTextWriter writer = CreateHtmlTextWriter();

                try
                {
                    if (this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude)
                    {
                        this._grdMultipleFilesGrid.Render(writer);
                        this._spnTotalFilesValue.Render(writer);
                        this._spnTotalSizeValue.Render(writer);
                    }
                    else
                    {
                        this._txtFileName.Render(writer);
                        this._txtFileDescription.Render(writer);
                        this._spnFileSizeValue.Render(writer);
                    }

                    // Both buttons are enabled before rendering, so the refreshed markup always
                    // shows them active.
                    _btnUpload.IsEnabled = true;
                    _btnSignAndUpload.IsEnabled = true;

                    this._btnUpload.Render(writer);
                    this._btnSignAndUpload.Render(writer);
                }
                finally
                {
                    // The finally block disposes the writer even when a Render call throws.
                    writer?.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the first 32 characters. A non-empty input shorter than 32 characters makes
        /// Substring throw. For a 64-character value from GetMd5HashFromFileAndName, the result is
        /// exactly the file-content digest.
        /// </summary>
        private string TrimFileHash(string fileHashFull)
        {
            if (string.IsNullOrEmpty(fileHashFull))
            {
                return string.Empty;
            }
            else
            {
                // Get 32 chars long trimmed file hash
                return fileHashFull.Substring(0, 32);
            }
        }

        /// <summary>
        /// Hashes the file bytes and the UTF-8 name separately and concatenates the two hex
        /// digests. Each 16-byte MD5 gives 47 characters from BitConverter, such as "AB-CD-...",
        /// which become 32 once dashes are removed, so the result is 64 uppercase hex characters.
        /// </summary>
        private static string GetMd5HashFromFileAndName(System.IO.FileInfo file, string name)
        {
            string hash = string.Empty;

            using (System.IO.FileStream fs = file.OpenRead())
            {
                MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();
                hash += BitConverter.ToString(MD5.Create().ComputeHash(fs));
                hash += BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(name)));
                fs.Close();
            }

            // Remove dashes
            return hash.Replace("-", string.Empty);
        }

        /// <summary>
        /// Produces
        /// &lt;Data&gt;&lt;SignDate&gt;…&lt;/SignDate&gt;&lt;Hash&gt;…&lt;/Hash&gt;&lt;PDFHash&gt;…&lt;/PDFHash&gt;&lt;/Data&gt;
        /// with no XML declaration. The child order follows the AppendChild calls.
        /// </summary>
        private string GetXmlData(string hash, string pdfHash, DateTime signDate)
        {
            string retVal = string.Empty;
            XmlDocument doc = new XmlDocument();

            // Creating nodes and content
            XmlElement root = doc.CreateElement("Data");

            XmlElement signDateNode = doc.CreateElement("SignDate");

            // Converting date to epoch time
            long epochTimer = CertificateHelper.GetEpochJavaDate(signDate);

            // The date is written as the plain decimal text of the number returned by
            // CertificateHelper.GetEpochJavaDate.
            XmlText signDateVal = doc.CreateTextNode(epochTimer.ToString());

            signDateNode.AppendChild(signDateVal);
            root.AppendChild(signDateNode);

            XmlElement hashNode = doc.CreateElement("Hash");
            XmlText hashVal = doc.CreateTextNode(hash);
            hashNode.AppendChild(hashVal);

            XmlElement pdfHashNode = doc.CreateElement("PDFHash");
            XmlText pdfHashVal = doc.CreateTextNode(pdfHash);
            pdfHashNode.AppendChild(pdfHashVal);

            root.AppendChild(hashNode);
            root.AppendChild(pdfHashNode);
            doc.AppendChild(root);

            retVal = doc.OuterXml;

            return retVal;
        }

        /// <summary>
        /// Fills the total-files and total-size fields. For example, two documents of 1024 and 2048
        /// bytes give "2" and FormatBytes(3072).
        /// </summary>
        private void GetTotalFileAndSize()
        {
            long totalFiles = 0;
            long totalSize = 0;

            // The shown list takes priority, and the full list is used only when the view has no
            // value.
            if (this.Model.DocumentListView.HasValue)
            {
                totalFiles = this.Model.DocumentListView.Value.ChildNodesCount;
                foreach (var d in this.Model.DocumentListView.Value)
                {
                    totalSize += d.Value.Size.Value.Value;
                }
            }
            else
            {
                totalFiles = this.Model.DocumentList.Value.ChildNodesCount;
                foreach (var d in this.Model.DocumentList.Value)
                {
                    totalSize += d.Value.Size.Value.Value;
                }
            }

            this.Model.TotalFilesValue.Value = totalFiles.ToString();
            this.Model.TotalSizeValue.Value = FormatBytes(totalSize);
        }

        #endregion
    }
}
