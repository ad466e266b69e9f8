/*
 * Builds an XML description of the uploader's document list and updates the model's total file
 * count and formatted total size. Before serializing, it copies the editable fields of the single
 * edited document onto the list entry with the same file id. In the single-file and single-include
 * perspectives, the list is first replaced by one holding only that document. The other methods
 * read the same Model.DocumentList to join file ids into a delimited string and to find a
 * document's index by file path. Three size callbacks format an Int64 node's value through
 * FormatBytes.
 */
using System;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Represents the DocumentUploader controller.
    /// </summary>
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Returns an empty string when the list has no children, and in that case leaves the total
        /// count and size values on the model untouched.
        /// </summary>
        private string GenerateXML()
        {
            // Despite its name, this ends up holding the number of files, not a byte count.
            long totalSizeValue = 0;
            long totalSizeValue2 = 0;
            string xmlMarkup = string.Empty;

            XmlDocument documentXmlDocument = new XmlDocument();

            // A fresh node is created here rather than the existing list being cleared, so any
            // earlier entries are dropped and the XML describes exactly one document.
            if ((Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader) ||
                (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude))
            {
                // Load only one document!
                Model.DocumentList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase
                <Models.DocumentModelValueNode>();

                Model.DocumentList.Value.AddChildNode(Model.SingleDocument);
            }

            if (Model.DocumentList.Value.HasChildNodes)
            {
                foreach (DocumentModelValueNode documentModelValueNode in Model.DocumentList.Value)
                {
                    // Only the first entry whose FileId compares equal to the single document's id
                    // is refreshed; the break stops further matches.
                    if (documentModelValueNode.Value.FileId.Value.CompareTo(Model.SingleDocument.Value.FileId.Value) == 0)
                    {
                        documentModelValueNode.Value.DocClassificationDesc.Value = Model.SingleDocument.Value.DocClassificationDesc.Value;
                        // The classification UI value is kept only when a classification
                        // description exists; an empty or null description resets it to null.
                        documentModelValueNode.Value.DocClassificationUI.Value = string.IsNullOrEmpty(
                            Model.SingleDocument.Value.DocClassificationDesc.Value) ? null :
                            Model.SingleDocument.Value.DocClassificationUI.Value;

                        // Description, the company-docs flag and the signature list are copied as
                        // they stand, so the XML built below reflects the user's latest edits.
                        documentModelValueNode.Value.Description.Value = Model.SingleDocument.Value.Description.Value;
                        documentModelValueNode.Value.SaveToCompanyDocs.Value = Model.SingleDocument.Value.SaveToCompanyDocs.Value;
                        documentModelValueNode.Value.Signatures.Value = Model.SingleDocument.Value.Signatures.Value;
                        break;
                    }
                }


                // The resulting shape is a Documents root holding one Document per entry, and each
                // Document holds a File element and a Signatures element.
                XmlElement rootXmlElement = documentXmlDocument.CreateElement("Documents");

                foreach (DocumentModelValueNode documentModelValueNode in Model.DocumentList.Value)
                {
                    XmlElement documentXmlElement = documentXmlDocument.CreateElement("Document");
                    documentXmlElement.SetAttribute("Name", documentModelValueNode.Value.Name.Value);
                    documentXmlElement.SetAttribute("FileId", documentModelValueNode.Value.FileId.Value);
                    documentXmlElement.SetAttribute("Size", documentModelValueNode.Value.Size.Value.Value.ToString());
                    totalSizeValue2 += documentModelValueNode.Value.Size.Value.Value;
                    documentXmlElement.SetAttribute("IsSigned", documentModelValueNode.Value.IsSigned.Value.Value.ToString());
                    documentXmlElement.SetAttribute("IsEncrypted", documentModelValueNode.Value.IsEncrypted.Value.Value.ToString());
                    documentXmlElement.SetAttribute("IsExternallyEncrypted", documentModelValueNode.Value.IsExternallyEncrypted.Value.Value.ToString());
                    documentXmlElement.SetAttribute("IsCompressed", documentModelValueNode.Value.IsCompressed.Value.Value.ToString());
                    documentXmlElement.SetAttribute("HasEmbeddedSignature", documentModelValueNode.Value.HasEmbeddedSignature.Value.Value.ToString());
                    documentXmlElement.SetAttribute("HadOpeningProblems", documentModelValueNode.Value.HadOpeningProblems.Value.Value.ToString());

                    XmlElement fileXmlElement = documentXmlDocument.CreateElement("File");
                    fileXmlElement.SetAttribute("Name", documentModelValueNode.Value.File.Value.Name.Value);
                    // The FilePath attribute is filled from the file's Description value, the same
                    // value FindDocument treats as the path.
                    fileXmlElement.SetAttribute("FilePath", documentModelValueNode.Value.File.Value.Description.Value);
                    fileXmlElement.SetAttribute("FileId", documentModelValueNode.Value.File.Value.FileId.Value);
                    fileXmlElement.SetAttribute("Hash", documentModelValueNode.Value.File.Value.Hash.Value);
                    fileXmlElement.SetAttribute("HashSha1", documentModelValueNode.Value.File.Value.HashSha1.Value);
                    documentXmlElement.AppendChild(fileXmlElement);

                    // The Signatures element is appended even when there are no signatures, so
                    // each Document always has one, possibly empty.
                    XmlElement signaturesXmlElement = documentXmlDocument.CreateElement("Signatures");

                    if ((documentModelValueNode.Value.Signatures != null) && (documentModelValueNode.Value.Signatures.Value != null))
                    {
                        foreach (SignatureModelValueNode signatureModelValueNode in documentModelValueNode.Value.Signatures.Value)
                        {
                            XmlElement signatureXmlElement = documentXmlDocument.CreateElement("Signature");
                            signatureXmlElement.SetAttribute("Name", signatureModelValueNode.Value.Name.Value);
                            signatureXmlElement.SetAttribute("FilePath", signatureModelValueNode.Value.Description.Value);
                            signatureXmlElement.SetAttribute("FileId", signatureModelValueNode.Value.FileId.Value);
                            signatureXmlElement.SetAttribute("Hash", signatureModelValueNode.Value.Hash.Value);
                            signatureXmlElement.SetAttribute("HashSha1", signatureModelValueNode.Value.HashSha1.Value);
                            signaturesXmlElement.AppendChild(signatureXmlElement);
                        }
                    }
                    documentXmlElement.AppendChild(signaturesXmlElement);

                    rootXmlElement.AppendChild(documentXmlElement);
                }

                documentXmlDocument.AppendChild(rootXmlElement);

                xmlMarkup = documentXmlDocument.OuterXml;
                {
                    // The file count comes from DocumentListView when it has a value, and falls
                    // back to DocumentList otherwise.
                    if (Model.DocumentListView.HasValue)
                    {
                        totalSizeValue = Model.DocumentListView.Value.ChildNodesCount;
                    }
                    else
                    {
                        totalSizeValue = Model.DocumentList.Value.ChildNodesCount;
                    }

                    // Assign values to controls, which display the total number of files.
                    Model.TotalFilesValue.Value = totalSizeValue.ToString();

                    // Assign values to controls, which display the total size of files.
                    Model.TotalSizeValue.Value = FormatBytes(GetDocumentsSize());
                }
            }


            return xmlMarkup;
        }
        /// <summary>
        /// Joins the file ids in list order with ";|;" between them; for example, ids "a" and "b"
        /// give "a;|;b", and an empty list gives an empty string.
        /// </summary>
        private string GetDocumentFileIds()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            for (int i = 0; i < Model.DocumentList.Value.ChildNodesCount; i++)
            {
                if (i > 0)
                {
                    builder.Append(";|;");
                }

                builder.Append(Model.DocumentList.Value[i].Value.FileId.Value);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns the index of the first document whose file Description equals the given path, or
        /// -1 when neither the exact path nor its unsigned form matches.
        /// </summary>
        private int FindDocument(string filepath)
        {
            int documentIndex = -1;

            for (int i = 0; i < Model.DocumentList.Value.ChildNodesCount; i++)
            {
                if (Model.DocumentList.Value[i].Value.File.Value.Description.Value.CompareTo(filepath) == 0)
                {
                    documentIndex = i;
                    break;
                }
            }

            // The fallback covers paths with a "_signed" suffix before the extension, so a signed
            // copy can be matched to its source document.
            if (documentIndex == -1)
            {
                // For "docs/report_signed.pdf", the last dot is at 18, filepath2 is
                // "docs/report_signed", and filepath3 is "docs/report" plus ".pdf", giving
                // "docs/report.pdf".
                int lastDotPost = filepath.LastIndexOf('.');

                // A path without a dot skips the fallback and stays unmatched.
                if (lastDotPost >= 0)
                {
                    string filepath2 = filepath.Substring(0, lastDotPost);

                    if (filepath2.EndsWith("_signed"))
                    {
                        string filepath3 = filepath2.Substring(0,
                            lastDotPost - "_signed".Length) +
                            filepath.Substring(lastDotPost);

                        for (int i = 0; i < Model.DocumentList.Value.ChildNodesCount; i++)
                        {
                            if (Model.DocumentList.Value[i].Value.File.Value.Description.Value.CompareTo(filepath3) == 0)
                            {
                                documentIndex = i;
                                break;
                            }
                        }
                    }
                }
            }

            return documentIndex;

        }

        /// <summary>
        /// Expects an Int64ValueNode; any other argument type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override string GetFileSize(object parameter0)
        {
            return FormatBytes(((Int64ValueNode)parameter0).Value.Value);
        }

        /// <summary>
        /// Formats the value the same way as GetFileSize, and has the same cast requirement on its
        /// argument.
        /// </summary>
        protected override string GetFileSize2(object parameter0)
        {
            return FormatBytes(((Int64ValueNode)parameter0).Value.Value);
        }

        /// <summary>
        /// Formats the value the same way as GetFileSize, and has the same cast requirement on its
        /// argument.
        /// </summary>
        protected override string GetFileSize3(object parameter0)
        {
            return FormatBytes(((Int64ValueNode)parameter0).Value.Value);
        }
    }
}
