using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.IO;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentAlternateUploadController : DocumentAlternateUploadControllerGenerated
    {
        private void ProcessEmptySignature(string originalFileId, string associatedSignatureFileId, string associatedSignatureFileName, string associatedSignatureFileSize)
        {
            // The signature was uploaded but no corresponding document has been added.
            // Just create a signature on the document being updated - but the document itself
            // should be assigned to company docs.
            //
            DocumentModelValueNode docToAssignSignature = Model.DocumentsToProcess.Value.FirstOrDefault(d => d.Value.FileId.Value.Equals(originalFileId));

            SignatureModelValueNode newSignatureValueNode = new SignatureModelValueNode(new SignatureModel());
            newSignatureValueNode.Value.Name.Value = associatedSignatureFileName;
            newSignatureValueNode.Value.FileId.Value = associatedSignatureFileId;

            if (docToAssignSignature.Value.Signatures.Value == null)
            {
                docToAssignSignature.Value.Signatures.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SignatureModelValueNode>();
            }
            else
            {
                docToAssignSignature.Value.Signatures.Value.ClearChildNodes();   // Issue - add documents only adds a single doc currently, but model allows for more
            }

            docToAssignSignature.Value.Signatures.Value.AddChildNode(newSignatureValueNode);
        }

        private void ProcessEmptyDocument(string originalFileId, string fileName, string originalFileSize, bool addToCompanyDocs, string docClassifDesc, string docClassifUI, bool isSigned, bool hasExternalSignature, string contentType, string docDescription)
        {

            // The document was uploaded but no corresponding signature has been added.



            // There are two scenarios
            // a) A doc was upploaded and than replaced missing or with a new signature
            // b) A signature or slim upload was carried out for a new document (otherwise why send a signature)

            // We need to differentiate between the business case here. If it is just a replacement, just copy the
            // details over. Else, add this as a new file.

            var docToReplace = Model.DocumentsToProcess.Value.FirstOrDefault(d => d.Value.FileId.Value.Equals(originalFileId));

            if (docToReplace == null)
            {
                DocumentModel newDoc = new DocumentModel()
                {
                    Name = { Value = fileName },
                    FileId = { Value = originalFileId },
                    Type = { Value = DocHelper.GetMimeType(fileName) },
                    Size = { Value = long.Parse(originalFileSize) },
                    Description = { Value = docDescription },
                    IsEncrypted = { Value = false },
                    IsExternallyEncrypted = { Value = false },
                    IsSigned = { Value = isSigned },
                    HasEmbeddedSignature = { Value = isSigned && !hasExternalSignature && fileName.ToLower().EndsWith("pdf") /* currently only get embedded sigs in PDFs, will return false if is mator sig */ },
                    IsCompressed = { Value = false },
                    SaveToCompanyDocs = { Value = addToCompanyDocs },
                    DocClassificationDesc = { Value = docClassifDesc },
                    DocClassificationUI = { Value = docClassifUI },
                    KeyLocation = { Value = Model.StorageType.Value },
                    AlternativeUploaded = { Value = true }

                };

                Model.DocumentsToProcess.Value.AddChildNode(new DocumentModelValueNode(newDoc));
            }
            else
            {
                //somehow we got a completly empty model
                //no file was uploaded, just update the fields
                //by copying data to the corresponding object
                if (docToReplace != null)
                    {
                    //update fields
                    docToReplace.Value.Type.Value = DocHelper.GetMimeType(fileName);
                    docToReplace.Value.Description.Value = docDescription;
                    docToReplace.Value.SaveToCompanyDocs.Value = addToCompanyDocs;
                    docToReplace.Value.DocClassificationDesc.Value = docClassifDesc;
                    docToReplace.Value.DocClassificationUI.Value = docClassifUI;
                }
            }
        }

        private bool ProcessSignatureFile(DocumentModel documentModel, string fileName, string signatureFileId)
        {
            // A standalone signature has been uploaded - verify hash and match to document and
            // associate as signature.

            var userContext = CurrentUserContext;

            string fullname = Path.Combine(StorageRoot, signatureFileId);

            //find the signature to update
            SignatureModelValueNode signatureModelValueNode = documentModel.Signatures.Value.FirstOrDefault(inList => inList.Value.FileId.Value == signatureFileId);

            if (signatureModelValueNode == null)
            {
                return false;
            }

            if (!IsInsideFolder(StorageRoot, fullname))
            {
                return false;
            }

            string hashString;
            using(FileStream fileStream = new FileStream(fullname, FileMode.Open, FileAccess.Read))
            {
                hashString = BitConverter.ToString(MD5.Create().ComputeHash(fileStream)).Replace("-", string.Empty);
                signatureModelValueNode.Value.Hash.Value = hashString;

                hashString += BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(signatureModelValueNode.Value.Name.Value))).Replace("-", string.Empty);

                // hash + filename must match up to name of fingerprint file
                if (!signatureModelValueNode.Value.FileId.Value.Equals(hashString, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }
            }

            signatureModelValueNode.Value.SignedBy.Value = userContext.UserCode;
            signatureModelValueNode.Value.Storage.Value = Model.StorageType.Value;

            documentModel.IsSigned.Value = true;

            FileInfo signatureFile = new FileInfo(Path.Combine(StorageRoot, hashString));

            if (SignatureHelper.GetSignatureTypeFromFile(signatureFile.FullName) != SignatureHelper.SignatureType.NotSignature)
            {
                using (ClientCertificateValidator validator = new ClientCertificateValidator())
                {

                    if (SignatureHelper.GetSignatureType(System.IO.File.ReadAllText(signatureFile.FullName)) != SignatureHelper.SignatureType.NotSignature)
                    {
                        // This is a standard signature, so prevalidate this certificate. The reason we do this here is we store certificate information
                        // at time of signing.
                        BusinessCertificate businessCert = validator.PreValidatecertificate(SignatureHelper.GetCertificate(System.IO.File.ReadAllText(signatureFile.FullName)).GetRawCertData(), userContext.UserCode, userContext.CurrentCompanyCode);

                        //save that in the Signature
                        signatureModelValueNode.Value.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(businessCert);
                    }
                }
            }
            else
            {
                return false;
            }

            // If update, delete old doc.
            if (Model.OverrideFile.Value.GetValueOrDefault())
            {
                DocumentSearchResponseMessage documentResponseData;
                using (DocumentsServiceClient service = new DocumentsServiceClient())
                {
                    DocumentSearchRequestMessage docSearchRequestMessage = new DocumentSearchRequestMessage(UserContext.CurrentUserContext)
                    {
                        QueryParameters = new DocumentSearchQueryParametersDataContract
                        {
                            Code = CurrentUserContext.CurrentCompanyCode,
                            Name = Model.NewFileName.Value
                        }
                    };

                    documentResponseData = service.DocumentSearch(docSearchRequestMessage);
                }

                if (documentResponseData.QueryResult != null && documentResponseData.QueryResult.Items.Any())
                {
                    var divDocument = DocumentModel.GetById(documentResponseData.QueryResult.Items[0].Id);
                    divDocument.Delete();
                }
            }

            return true;
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }

            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
