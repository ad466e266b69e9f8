/*
 * Parses the XML sent back by the applet and merges it into the controller's Model. Each Document
 * element becomes a DocumentModel, paired by position with the File and Signatures elements of the
 * same index. Each one is then matched against Model.DocumentList through FindDocument, so data
 * the user already entered carries over. Depending on Model.CurrentPerspective, the parsed list
 * either replaces Model.DocumentList or updates it entry by entry. The single-file perspectives
 * then sync SingleDocument, SingleFilePath and SignaturesList from entry 0, and the file count,
 * total size and SignError flag are written last.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
	using System;
	using System.Xml;

	using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Document uploader controller - Base
    /// </summary>
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Reads Xml from Applet
        /// </summary>
        /// <param name="xmlData">Xml data</param>
        private void ReadXML(string xmlData)
        {
            // header ends up as the number of Document elements and is shown as TotalFilesValue,
            // while filesSize sums their Size attributes for TotalSizeValue.
            long header = 0;
            long filesSize = 0;
            // updatePosition holds the index in Model.DocumentList of the entry with the same file
            // path, or -1 when FindDocument finds none; it is recomputed for every Document.
            int updatePosition = -1;
            XmlDocument document = new XmlDocument();
            // LoadXml throws XmlException on malformed input, before any model field has been
            // touched.
            document.LoadXml(xmlData);
            NodeBase<DocumentModelValueNode> documentsList = new NodeBase<DocumentModelValueNode>();
            header = document.GetElementsByTagName("Document").Count;
            // GetElementsByTagName searches the whole tree, so the i-th Document, the i-th File
            // and the i-th Signatures element are taken to belong together; the XML must list them
            // in the same order and count.
            for (int i = 0; i < document.GetElementsByTagName("Document").Count; i++)
            {
                DocumentModel document2 = new DocumentModel();
                // Every attribute read here and below must be present: GetNamedItem returns null
                // for a missing attribute, and reading InnerText from that null throws.
                document2.Name.Value = document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("Name").InnerText;
                document2.FileId.Value = document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("FileId").InnerText;
                // long.Parse and the bool.Parse calls below throw FormatException on text they
                // cannot read; bool.Parse accepts "True" or "false" in any letter case, but not
                // "1".
                document2.Size.Value = long.Parse(document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("Size").InnerText);
                filesSize += document2.Size.Value.Value;
                // KeyLocation is taken from the model's StorageType, not from the XML.
                document2.KeyLocation.Value = this.Model.StorageType.Value;
                document2.IsSigned.Value = bool.Parse(document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("IsSigned").InnerText);
                document2.IsEncrypted.Value = bool.Parse(document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("IsEncrypted").InnerText);
                document2.IsExternallyEncrypted.Value = bool.Parse(document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("IsExternallyEncrypted").InnerText);
                document2.IsCompressed.Value = bool.Parse(document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("IsCompressed").InnerText);
                document2.HasEmbeddedSignature.Value = bool.Parse(document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("HasEmbeddedSignature").InnerText);
                document2.HadOpeningProblems.Value = bool.Parse(document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("HadOpeningProblems").InnerText);
                document2.OpeningProblems.Value = document.GetElementsByTagName("Document")[i].Attributes.GetNamedItem("OpeningProblems").InnerText;

                FileModel file = new FileModel();
                file.Name.Value = document.GetElementsByTagName("File")[i].Attributes.GetNamedItem("Name").InnerText;
                file.FileId.Value = document.GetElementsByTagName("File")[i].Attributes.GetNamedItem("FileId").InnerText;
                // The FilePath attribute is stored in Description, and that path is the key
                // FindDocument uses to match an existing entry.
                file.Description.Value = document.GetElementsByTagName("File")[i].Attributes.GetNamedItem("FilePath").InnerText;
                file.Hash.Value = document.GetElementsByTagName("File")[i].Attributes.GetNamedItem("Hash").InnerText;
                file.HashSha1.Value = document.GetElementsByTagName("File")[i].Attributes.GetNamedItem("HashSha1").InnerText;
                document2.File.Value = file;

                updatePosition = this.FindDocument(document2.File.Value.Description.Value);
                document2.Signatures.Value = new NodeBase<SignatureModelValueNode>();
                // Each child node of the matching Signatures element is read as one signature. An
                // empty Signatures element leaves the document with an empty, non-null list.
                for (int j = 0; j < document.GetElementsByTagName("Signatures")[i].ChildNodes.Count; j++)
                {
                    SignatureModel signature = new SignatureModel();
                    signature.Name.Value = document.GetElementsByTagName("Signatures")[i].ChildNodes[j].Attributes.GetNamedItem("Name").InnerText;
                    signature.FileId.Value = document.GetElementsByTagName("Signatures")[i].ChildNodes[j].Attributes.GetNamedItem("FileId").InnerText;
                    signature.Description.Value = document.GetElementsByTagName("Signatures")[i].ChildNodes[j].Attributes.GetNamedItem("FilePath").InnerText;
                    signature.Hash.Value = document.GetElementsByTagName("Signatures")[i].ChildNodes[j].Attributes.GetNamedItem("Hash").InnerText;
                    signature.HashSha1.Value = document.GetElementsByTagName("Signatures")[i].ChildNodes[j].Attributes.GetNamedItem("HashSha1").InnerText;
                    // Every parsed signature is attributed to the current user's code, whatever
                    // the XML holds.
                    signature.SignedBy.Value = UserContext.CurrentUserContext.UserCode;
                    signature.HasEmbeddedSignature.Value = false;
                    // Example: "Report.PDF" gives ".pdf" after ToLower and takes the PDF branch,
                    // while a name without an extension gives an empty string and falls through to
                    // XAdES.
                    if (System.IO.Path.GetExtension(document2.Name.Value).ToLower().Contains("pdf"))
                    {
                        // A PDF gets PAdES unless it is externally encrypted, in which case it
                        // gets XAdES like every other file.
                        if (!document2.IsExternallyEncrypted.Value.Value)
                        {
                            signature.SignatureVersion.Value = SignatureVersionDataContract.PAdES;
                        }
                        else
                        {
                            signature.SignatureVersion.Value = SignatureVersionDataContract.XAdES;
                        }
                    }
                    else
                    {
                        signature.SignatureVersion.Value = SignatureVersionDataContract.XAdES;
                    }

                    // GetValueOrDefault(false) turns a null OtherValidation into false;
                    // BusinessCertificate itself must be set.
                    signature.OtherValidation.Value = this.Model.BusinessCertificate.Value.OtherValidation.Value.GetValueOrDefault(false);
                    document2.Signatures.Value.AddChildNode(new SignatureModelValueNode(signature));
                }

                // A file with no match is marked for saving to company docs, described by its own
                // name and typed by the MIME type of its file name.
                if (updatePosition == -1)
                {
                    document2.SaveToCompanyDocs.Value = true;
                    document2.Description.Value = document2.Name.Value;
                    document2.Type.Value = DocHelper.GetMimeType(document2.File.Value.Name.Value);
                }
                else
                {
                    // A matched file keeps the classification, description and type already set on
                    // the existing entry. The UI value becomes null when the description is empty,
                    // so the two stay in step.
                    document2.DocClassificationDesc.Value = this.Model.DocumentList.Value[updatePosition].Value.DocClassificationDesc.Value;
                    document2.DocClassificationUI.Value = string.IsNullOrEmpty(this.Model.DocumentList.Value[updatePosition].Value.DocClassificationDesc.Value) ? null : 
                                this.Model.DocumentList.Value[updatePosition].Value.DocClassificationUI.Value;
                    // When the model-level SaveToCompanyDocs is true, the entry's own flag is
                    // kept; when it is null or false, the flag is set to true.
                    if (this.Model.SaveToCompanyDocs.Value.HasValue && this.Model.SaveToCompanyDocs.Value.Value)
                    {
                        document2.SaveToCompanyDocs.Value = this.Model.DocumentList.Value[updatePosition].Value.SaveToCompanyDocs.Value.Value;
                    }
                    else
                    {
                        document2.SaveToCompanyDocs.Value = true;
                    }

                    document2.Description.Value = this.Model.DocumentList.Value[updatePosition].Value.Description.Value;
                    document2.Type.Value = this.Model.DocumentList.Value[updatePosition].Value.Type.Value;
                }

                documentsList.AddChildNode(new DocumentModelValueNode(document2));
            }

            // For the uploader and include perspectives the parsed list replaces the model list
            // outright, so any entry absent from the XML is dropped.
            if (this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader
                || this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader
                || this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude
                || this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
            {
                this.Model.DocumentList.Value = documentsList;
            }
            else
            {
                // Other perspectives update Model.DocumentList by position, so the parsed order
                // must match the model's, and the model list needs at least as many entries as
                // were parsed.
                for (int i = 0; i < documentsList.ChildNodesCount; i++)
                {
                    this.Model.DocumentList.Value[i].Value.HasEmbeddedSignature.Value = documentsList[i].Value.HasEmbeddedSignature.Value;
                    this.Model.DocumentList.Value[i].Value.IsSigned.Value = documentsList[i].Value.IsSigned.Value;
                    this.Model.DocumentList.Value[i].Value.Size.Value = documentsList[i].Value.Size.Value;
                    // File ids and hashes are copied only for documents with an embedded
                    // signature; all other entries keep their stored file identity.
                    if (this.Model.DocumentList.Value[i].Value.HasEmbeddedSignature.Value.Value)
                    {
                        this.Model.DocumentList.Value[i].Value.FileId.Value = documentsList[i].Value.FileId.Value;
                        this.Model.DocumentList.Value[i].Value.File.Value.FileId.Value = documentsList[i].Value.File.Value.FileId.Value;
                        this.Model.DocumentList.Value[i].Value.File.Value.Hash.Value = documentsList[i].Value.File.Value.Hash.Value;
                        this.Model.DocumentList.Value[i].Value.File.Value.HashSha1.Value = documentsList[i].Value.File.Value.HashSha1.Value;
                    }

                    if (this.Model.DocumentList.Value[i].Value.Signatures.Value == null)
                    {
                        this.Model.DocumentList.Value[i].Value.Signatures.Value = new NodeBase<SignatureModelValueNode>();
                    }

                    // Only the last parsed signature is appended and then linked to the document
                    // through its Id; for example, three parsed signatures add just the third.
                    if (documentsList[i].Value.Signatures.Value.ChildNodesCount > 0)
                    {
                        this.Model.DocumentList.Value[i].Value.Signatures.Value.AddChildNode(
                                    documentsList[i].Value.Signatures.Value[documentsList[i].Value.Signatures.Value.ChildNodesCount - 1]);
                        this.Model.DocumentList.Value[i].Value.Signatures.Value[this.Model.DocumentList.Value[i].Value.Signatures.Value.ChildNodesCount - 1].Value.DocumentSignaturesId.Value
                                    = this.Model.DocumentList.Value[i].Value.Id.Value;
                    }
                }
            }
            
			// The single-file perspectives work on DocumentList entry 0, which must exist.
			if (this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader
                 || this.Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
            {
                if (this.Model.SingleDocument.Value.File.Value != null)
                {
                    // When the single document already shown refers to the same file, its
                    // classification, description and company-docs choice are written onto entry
                    // 0.
                    if (this.Model.SingleDocument.Value.File.Value.DocumentFileId.Value == this.Model.DocumentList.Value[0].Value.File.Value.DocumentFileId.Value)
                    {
                        this.Model.DocumentList.Value[0].Value.DocClassificationDesc.Value = this.Model.SingleDocument.Value.DocClassificationDesc.Value;
                        this.Model.DocumentList.Value[0].Value.DocClassificationUI.Value =
                            string.IsNullOrEmpty(this.Model.SingleDocument.Value.DocClassificationDesc.Value)
                            ? null
                            : this.Model.SingleDocument.Value.DocClassificationUI.Value;
						// The checkbox value becomes the single document's SaveToCompanyDocs
						// before it is copied to entry 0.
						this.Model.SingleDocument.Value.SaveToCompanyDocs.Value = this.Model.SaveToCompanyDocsCheckBox.Value;
                        this.Model.DocumentList.Value[0].Value.Description.Value = this.Model.SingleDocument.Value.Description.Value;
                        this.Model.DocumentList.Value[0].Value.SaveToCompanyDocs.Value = this.Model.SingleDocument.Value.SaveToCompanyDocs.Value;
                    }
                }

                // Classification is copied from SingleDocument again here, and entry 0's file path
                // is published as SingleFilePath.
                if (this.Model.DocumentList.HasValue)
                {
                    this.Model.DocumentList.Value[0].Value.DocClassificationDesc.Value = this.Model.SingleDocument.Value.DocClassificationDesc.Value;
                    this.Model.DocumentList.Value[0].Value.DocClassificationUI.Value =
                            string.IsNullOrEmpty(this.Model.SingleDocument.Value.DocClassificationDesc.Value)
                            ? null
                            : this.Model.SingleDocument.Value.DocClassificationUI.Value;
					this.Model.SingleFilePath.Value = this.Model.DocumentList.Value[0].Value.File.Value.Description.Value;

					this.Model.SingleDocument.Value.SaveToCompanyDocs.Value = this.Model.SaveToCompanyDocsCheckBox.Value;
					this.Model.DocumentList.Value[0].Value.SaveToCompanyDocs.Value = this.Model.SingleDocument.Value.SaveToCompanyDocs.Value;
					
					// After this line SingleDocument and entry 0 are the same object, so later
					// edits to one show in the other.
					this.Model.SingleDocument.Value = this.Model.DocumentList.Value[0].Value;

                    // SignaturesList is rebuilt from scratch on each call and holds the same
                    // signature nodes as the single document.
                    this.Model.SignaturesList.Value = new NodeBase<SignatureModelValueNode>();
                    foreach (SignatureModelValueNode signature in this.Model.SingleDocument.Value.Signatures.Value)
                    {
                        this.Model.SignaturesList.Value.AddChildNode(signature);
                    }
                }
            }
            else
            {
                // Other perspectives reselect the open document by its FileId.
                this.GetSelectedDocument(this.Model.SingleDocument.Value.FileId.Value);
            } 

            // header was set before the loop, so it counts every Document element in the XML, even
            // when the perspective only updates existing entries.
            this.Model.TotalFilesValue.Value = header.ToString();
            this.Model.TotalSizeValue.Value = FormatBytes(filesSize);
            // SignError is optional, and when it is absent signAndUploadError keeps its previous
            // value. Convert.ToBoolean accepts "True" or "false" text and throws FormatException
            // on anything else.
            if (document.GetElementsByTagName("SignError").Count > 0)
            {
                this.signAndUploadError = Convert.ToBoolean(document.GetElementsByTagName("SignError")[0].InnerText);
            }
        }
	}
}
