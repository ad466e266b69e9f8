/*
 * Handles an upload page where a user posts a document, optionally with a detached signature as a
 * second file, and stores it as a document record. The init overrides pass the storage type to the
 * service, guarantee a non-null document and blacklist in the model, and add the script, messages
 * and upload tips to the form. UploadFileInternal saves each posted file in a folder named by the
 * "MagicBucket" app setting, under an id built from content and name hashes. It reads an embedded
 * or detached signature, prevalidates its certificate through the validator client, persists the
 * document with the owners built by GetDocOwners, and deletes a replaced document only after that
 * save succeeds. Failures either show a panel message or redirect back to this page with its state
 * kept in the query values.
 */
using DocumentsMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using  AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Provides business control to the DocumentOldAlternateUpload aspx page
    /// </summary>
    public class DocumentOldAlternateUploadController : DocumentOldAlternateUploadControllerGenerated
    {
        /// <summary>
        /// Shared by every instance of the controller and filled once when the type is first used;
        /// InitializeMainFormElement reloads it on each form build and reads its "UploadTips" key,
        /// so the dictionary must contain that key.
        /// </summary>
        public static Dictionary<string, string> translatorValues = SelectCertificateHelper.GetDocumentUploaderTranslatorValues();

        #region util methods

        /// <summary>
        /// Fills add's model's context data in the request message
        /// </summary>
        /// <param name="req"></param>
        protected override void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentOldAlternateUploadModelRequestMessage req)
        {
            // The base fills the common request data first; the storage type is set only when one
            // is present, so an empty value keeps whatever the base left in the request.
            base.FillInitModelRequestMessage(req);

            if (!string.IsNullOrEmpty(IndexStorageType))
            {
                req.StorageType = IndexStorageType;
            }
        }

        /// <summary>
        /// Fills model with resposne message data
        /// </summary>
        /// <param name="resp"></param>
        protected override void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentOldAlternateUploadModelResponseMessage resp)
        {
            // UploadFileInternal reads Model.Document.Value.Description and IsSigned directly, so
            // the document is created here whenever the response leaves it null; the blacklist
            // gets the same treatment.
            base.FillModel(resp);

            if (Model.Document.Value == null)
            {
                Model.Document.Value = new DocumentModel();
            }

            if (Model.BlackList.Value == null)
            {
                Model.BlackList.Value = new NodeBase<FileExtensionModelValueNode>();
            }
        }

        public override void InitializeMainFormElement()
        {
            base.InitializeMainFormElement();
            // Reloaded on every form build, so the messages and tips below use the values current
            // at that moment.
            translatorValues = SelectCertificateHelper.GetDocumentUploaderTranslatorValues();

            // The StringWriter writes straight into testo, so everything sent to writer and
            // everything appended to testo ends up in one string, in call order.
            StringBuilder testo = new StringBuilder();
            TextWriter writer = new StringWriter(testo);

            writer.WriteLine("<script type=\"text/javascript\">");

            // Removing the element's own Id from its ClientId leaves the client-side prefix. For
            // example, a ClientId of "main_tdBP" with an Id of "tdBP" gives "main_", which the
            // script stores in parentElement.
            writer.WriteLine("    var parentElement = \"" + _tdBPracticesList.ClientId.Replace(_tdBPracticesList.Id, string.Empty) + "\";");
            writer.WriteLine("</script>");

            // The include tag lands after the script block and before the certificate messages
            // added on the next line, because both paths write into the same builder.
            MVCHelper.WriteIncludeScriptFile(writer, string.Format("FenlalioSignature{0}.js", ArchiveStrings.MINEXTENSION), this);

            testo.Append(SelectCertificateHelper.GetSelectcertificateMessagesJavascript(translatorValues));


            MVCViewLiteralElement elemJava = new MVCViewLiteralElement();
            elemJava.Id = "initJava";
            // The content is read from testo here, so closing the writer afterwards does not
            // affect the literal that was added.
            elemJava.Content = testo.ToString();

            _frmMainForm.ChildElements.Add(elemJava);
            writer.Close();

            MVCViewLiteralElement elem = new MVCViewLiteralElement();
            elem.Id = "bpl";
            // The tips text comes from the translator dictionary; a missing "UploadTips" key
            // throws here.
            elem.Content = translatorValues["UploadTips"];

            // The cell may have no child collection yet, so one is created before the tips literal
            // is added.
            if (_tdBPracticesList.ChildElements == null)
            {
                _tdBPracticesList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            }

            _tdBPracticesList.ChildElements.Add(elem);


            // Keeps the description editable, because its value is copied into the saved document
            // during upload.
            _txtFileDescription.IsReadOnly = false;
        }
        #endregion



        #region Actions

        /// <summary>
        /// Uploads the selected file to the server
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult UploadFileInternal(FormCollection frmData)
        {

            // Pre-scan of the posted files. If none has content, the action goes straight to the
            // final EmptyResult with no message and nothing saved.
            bool shouldReadFiles = false;
            if (Request.Files.Count > 0)
            {
                for (int fileIndex = 0; fileIndex < Request.Files.Count; fileIndex++)
                {
                    var file = Request.Files[fileIndex];
                    if (file.ContentLength > 0)
                    {
                        shouldReadFiles = true;
                    }
                }
            }




            if (shouldReadFiles)
            {
                // Folder for the saved files, taken from app settings, with a backslash appended
                // so a file id can be concatenated directly.
                var TEMPPREFIX = WebConfigurationManager.AppSettings["MagicBucket"] + "\\";

                // The new record starts with all crypto flags false. Later steps may set
                // IsExternallyEncrypted, HasEmbeddedSignature and IsSigned from the actual files.
                var docToSave = new DocumentModel();
                docToSave.Description.Value = Model.Document.Value.Description.Value;
                docToSave.IsEncrypted.Value = false;
                docToSave.IsExternallyEncrypted.Value = false;
                docToSave.HasEmbeddedSignature.Value = false;
                docToSave.IsSigned.Value = Model.Document.Value.IsSigned.Value;
                docToSave.IsCompressed.Value = false;
                // The chosen storage type serves both as the document key location and as the
                // storage of the file and signature nodes.
                docToSave.KeyLocation.Value = Model.StorageType.Value;
                docToSave.AlternativeUploaded.Value = true;

                var fileNode = new FileModelValueNode();

                SignatureModelValueNode signNode = null;

                // The role of a file depends only on its position. Index 0 is the document and any
                // later index is a signature. Empty files are skipped but keep their index, so
                // with an empty first file and a non-empty second one, only the signature branch
                // runs.
                for (int fileIndex = 0; fileIndex < Request.Files.Count; fileIndex++)
                {
                    var file = Request.Files[fileIndex];
                    if (file.ContentLength > 0)
                    {
                        fileNode = new FileModelValueNode();
                        fileNode.Value = new FileModel();
                        // The file name is reduced to what follows the last backslash.
                        // "C:\docs\a.pdf" has its last backslash at 7 and gives "a.pdf", while
                        // "a.pdf" returns -1 and is kept whole. A name whose only backslash is at
                        // position 0 is also kept whole.
                        int index_file_name = file.FileName.LastIndexOf("\\");
                        string fileName = file.FileName;
                        if (index_file_name > 0)
                        {
                            fileName = file.FileName.Substring(index_file_name + 1);
                        }
                        string fileNameMd5 = string.Empty;
                        if (fileIndex == 0) // 0 document, 1 signature
                        {
                            fileNode.Value.Name.Value = fileName;
                            fileNode.Value.Storage.Value = docToSave.KeyLocation.Value;
                            // The MD5 of the content, read to the end of the stream, becomes 32
                            // hex characters without dashes and is stored as the file hash.
                            fileNameMd5 = BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(file.InputStream)).Replace("-", string.Empty);
                            fileNode.Value.Hash.Value = fileNameMd5;
                            // The MD5 of the UTF-8 name is appended, giving a 64-character id. The
                            // same content under another name gets a different id, while the same
                            // content and name get the same id, and the existence check below
                            // relies on that.
                            fileNameMd5 += BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileNode.Value.Name.Value))).Replace("-", string.Empty);

                            // A rename applies only when NewFileName is set, differs from the
                            // uploaded name and override is off. With override on, the uploaded
                            // name is kept and NewFileName is used only to look up the document to
                            // replace.
                            if (!string.IsNullOrWhiteSpace(Model.NewFileName.Value) && !Model.NewFileName.Value.Equals(fileName))
                            {
                                if (!(Model.OverrideFile.Value ?? false))
                                {
                                    fileNode.Value.Name.Value = Model.NewFileName.Value;

                                    // The id is rebuilt from the content hash kept in Hash plus
                                    // the hash of the new name, so the id follows the final name.
                                    fileNameMd5 = fileNode.Value.Hash.Value;
                                    fileNameMd5 += BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileNode.Value.Name.Value))).Replace("-", string.Empty);
                                }
                            }

                            docToSave.Name.Value = fileNode.Value.Name.Value;

                            // A null content type is stored as "application/unknown"; the size is
                            // the posted byte count.
                            docToSave.Type.Value = file.ContentType ?? "application/unknown";
                            docToSave.Size.Value = file.ContentLength;
                            docToSave.FileId.Value = fileNameMd5;

                            docToSave.UploadedDateTime.Value = DateTime.UtcNow;
                            docToSave.SaveToCompanyDocs.Value = true;

                            fileNode.Value.FileId.Value = fileNameMd5;
                            docToSave.File.Value = fileNode.Value;

                            try
                            {
                                // A file with the same id that already exists and has the same
                                // length is left as it is. If the length differs, the mismatch is
                                // logged and the file is deleted and rewritten.
                                var fileInfo = new FileInfo(TEMPPREFIX + fileNameMd5);
                                if (!fileInfo.Exists)
                                {
                                    file.SaveAs(fileInfo.FullName);
                                }
                                else if (fileInfo.Length != file.ContentLength)
                                {
                                    LogHelper.Instance.Error(string.Format("File with the same name and different lenghts {0} - Existent length {1} New Length {2}", fileInfo.FullName, fileInfo.Length, file.ContentLength));
                                    fileInfo.Delete();
                                    file.SaveAs(fileInfo.FullName);
                                }

                                // A second hash is computed from the file as saved on disk: a
                                // Base64 SHA1, 28 characters for its 20 bytes.
                                fileNode.Value.HashSha1.Value = GetHash(fileNameMd5, "SHA1", TEMPPREFIX);

                                #region dt embeddedsignature
                                // The check uses the uploaded name's extension and Contains, so
                                // any extension containing "pdf" goes down this path. Only PDFs
                                // are checked for encryption and embedded signatures.
                                if (System.IO.Path.GetExtension(file.FileName).ToLower().Contains("pdf"))
                                {
                                    docToSave.IsExternallyEncrypted.Value = CryptoHelper.IsPDFEncrypted(fileInfo.FullName);

                                    #region dt hassignature
                                    // A PDF counts as having an embedded signature when the user
                                    // marked it signed and either it was posted alone, or the
                                    // second posted file is empty. A non-empty second file leaves
                                    // the flag false, and that file goes through the
                                    // detached-signature branch.
                                    if (Request.Files.Count == 1)
                                    {
                                        if (Model.Document.Value.IsSigned.Value.HasValue)
                                        {
                                            if (Model.Document.Value.IsSigned.Value.Value)
                                            {
                                                docToSave.HasEmbeddedSignature.Value = true;
                                            }
                                        }

                                    }

                                    if (Request.Files.Count == 2)
                                    {
                                        if (Model.Document.Value.IsSigned.Value.HasValue)
                                        {
                                            if (Model.Document.Value.IsSigned.Value.Value)
                                            {
                                                var fileSIG = Request.Files[1];
                                                if (fileSIG.ContentLength <= 0)
                                                {
                                                    docToSave.HasEmbeddedSignature.Value = true;
                                                }
                                            }
                                        }

                                    }
                                    #endregion

                                    // The embedded certificate is read only when the document is
                                    // marked signed, flagged as embedded, named with a pdf
                                    // extension and not encrypted. The name checked here is the
                                    // final name, which may be NewFileName.
                                    if (Model.Document.Value.IsSigned.Value.HasValue)
                                    {
                                        if (Model.Document.Value.IsSigned.Value.Value)
                                        {
                                            if (docToSave.HasEmbeddedSignature.Value.HasValue)
                                            {
                                                if (docToSave.HasEmbeddedSignature.Value.Value && Path.GetExtension(docToSave.Name.Value).ToLower().Contains("pdf"))
                                                {
                                                    if (docToSave.IsExternallyEncrypted.Value.HasValue)
                                                    {
                                                        if (!docToSave.IsExternallyEncrypted.Value.Value)
                                                        {
                                                            string signer = string.Empty;
                                                            // Besides returning the certificate, the call puts
                                                            // the signer's name into signer, and that name
                                                            // becomes the signature node's name.
                                                            X509Certificate2 signerCertificate = SignatureHelper.GetEmbeddedCertificate(fileInfo.FullName, string.Empty, out signer);
                                                            if (signerCertificate != null)
                                                            {
                                                                signNode = new SignatureModelValueNode(new SignatureModel());
                                                                BusinessCertificate bc = null;
                                                                // The validator client is disposed as soon as the
                                                                // prevalidation call returns. The result is stored
                                                                // on the signature as a business certificate model.
                                                                using (ClientCertificateValidator documentsClient = new ClientCertificateValidator())
                                                                {
                                                                    bc = documentsClient.PreValidatecertificate(signerCertificate.GetRawCertData(), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                                                                }

                                                                signNode.Value.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(bc);

                                                                // An embedded signature lives inside the document
                                                                // file, so its node points at the document's file
                                                                // id.
                                                                signNode.Value.FileId.Value = docToSave.FileId.Value;
                                                                signNode.Value.Name.Value = signer;

                                                                // The stream was read to its end for the first hash,
                                                                // so it is rewound before the content is hashed
                                                                // again for the signature.
                                                                file.InputStream.Seek(0, SeekOrigin.Begin);
                                                                fileNameMd5 = BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(file.InputStream)).Replace("-", string.Empty);
                                                                signNode.Value.Hash.Value = fileNameMd5;
                                                                fileNameMd5 += BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(signNode.Value.Name.Value))).Replace("-", string.Empty);
                                                                signNode.Value.SignedBy.Value = CurrentUserContext.UserCode;
                                                                signNode.Value.Storage.Value = Model.StorageType.Value;

                                                                if (docToSave.Signatures.Value == null)
                                                                {
                                                                    docToSave.Signatures.Value = new NodeBase<SignatureModelValueNode>();
                                                                }
                                                                // A signature list is created on first use; the
                                                                // embedded signature is then appended to it.
                                                                docToSave.Signatures.Value.AddChildNode(signNode);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                                #endregion
                            }
                            catch (Exception e)
                            {
                                // Any failure while saving, hashing or validating the document
                                // logs the exception, shows an error message and ends the action
                                // without persisting anything.
                                LogHelper.Instance.Error(e);
                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, DocumentsMessages.DocumentAlternateUploadUploadFileError.Value);
                                return new EmptyResult();
                            }
                        }
                        else
                        {
                            // Detached signature file. Its id follows the same scheme, MD5 of the
                            // content plus MD5 of the name, and its presence marks the document as
                            // signed whatever the user selected.
                            signNode = new SignatureModelValueNode(new SignatureModel());
                            signNode.Value.Name.Value = fileName;
                            fileNameMd5 = BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(file.InputStream)).Replace("-", string.Empty);
                            signNode.Value.Hash.Value = fileNameMd5;
                            fileNameMd5 += BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(signNode.Value.Name.Value))).Replace("-", string.Empty);
                            signNode.Value.SignedBy.Value = CurrentUserContext.UserCode;
                            signNode.Value.Storage.Value = Model.StorageType.Value;

                            docToSave.IsSigned.Value = true;

                            signNode.Value.FileId.Value = fileNameMd5;

                            if (docToSave.Signatures.Value == null)
                            {
                                docToSave.Signatures.Value = new NodeBase<SignatureModelValueNode>();
                            }

                            FileInfo fileInfoSig = new FileInfo(TEMPPREFIX + fileNameMd5);
                            string docfipath = string.Empty;
                            try
                            {
                                docfipath = fileInfoSig.FullName;
                                // An existing file with the same id is always logged, deleted and
                                // rewritten, without the length comparison used for the document.
                                if (!fileInfoSig.Exists)
                                {
                                    file.SaveAs(fileInfoSig.FullName);
                                }
                                else
                                {
                                    LogHelper.Instance.Error(string.Format("File with the same name and different lenghts {0} - Existent length {1} New Length {2}", fileInfoSig.FullName, fileInfoSig.Length, file.ContentLength));
                                    fileInfoSig.Delete();
                                    file.SaveAs(fileInfoSig.FullName);
                                }
                            }
                            catch (Exception e)
                            {
                                LogHelper.Instance.Error(e);
                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, DocumentsMessages.DocumentAlternateUploadUploadFileError.Value);
                                return new EmptyResult();
                            }

                            // If the saved file is not recognized as a signature, the whole upload
                            // stops with a warning and a redirect back to this page. The document
                            // file written earlier stays in the folder, but no record is
                            // persisted.
                            if (SignatureHelper.GetSignatureTypeFromFile(fileInfoSig.FullName) != SignatureHelper.SignatureType.NotSignature)
                            {
                                BusinessCertificate bc = null;
                                using (ClientCertificateValidator documentsClient = new ClientCertificateValidator())
                                {
                                    // The text is checked again before the certificate is
                                    // extracted and prevalidated. If this check fails, the
                                    // signature is still added, without a business certificate.
                                    if (SignatureHelper.GetSignatureType(System.IO.File.ReadAllText(docfipath)) != SignatureHelper.SignatureType.NotSignature)
                                    {
                                        bc = documentsClient.PreValidatecertificate(SignatureHelper.GetCertificate(System.IO.File.ReadAllText(docfipath)).GetRawCertData(), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                                        signNode.Value.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(bc);
                                    }
                                }

                                docToSave.Signatures.Value.AddChildNode(signNode);

                            }
                            else
                            {

                                return GetErrorResultAction(Fenlalio.CommonLibrary.Messages.MessageType.Warning, DocumentsMessages.DocumentAlternateUploadFileSignatureError.Value);
                            }
                        }
                    }
                }

                DocumentModel docOLD = null;
                // In override mode the old document is searched by company code and NewFileName,
                // and the first match is taken. It is only remembered here; the deletion happens
                // after the new save.
                if (Model.OverrideFile.Value ?? false)
                {
                    using (DocumentsServiceClient docSvcClient = new DocumentsServiceClient())
                    {
                        var request = new DocumentSearchRequestMessage(UserContext.CurrentUserContext);
                        request.QueryParameters = new DocumentSearchQueryParametersDataContract();
                        request.QueryParameters.Code = this.CurrentUserContext.CurrentCompanyCode;

                        request.QueryParameters.Name = Model.NewFileName.Value;

                        var response = docSvcClient.DocumentSearch(request);

                        if (response.QueryResult != null && response.QueryResult.Items.Any())
                        {
                            docOLD = (DocumentModel.GetById(response.QueryResult.Items[0].Id));
                        }
                    }
                }

                // The save passes the owners computed from the model. A null result means the save
                // failed, and then no document is deleted.
                var doc = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.PersistDocument(docToSave, GetDocOwners(docToSave), false, null, true, null, null);
                if (doc != null)
                {
                    // The replaced document is deleted only once the new one is saved.
                    if (docOLD != null)
                    {
                        docOLD.Delete();
                    }

                    // The model now holds the persisted document as returned by the helper.
                    Model.Document.Value = doc;

                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, DocumentsMessages.DocumentUploadFileSuccess.Value);
                    // A popup either calls the opener's callback, when a callback URL is set, or
                    // simply closes. Otherwise the user is sent to the document management index.
                    if (Model.DisplayViewAsPopup.Value ?? false)
                    {
                        if (Model.CallBackUrl != null && Model.CallBackUrl.HasValue)
                        {
                            return CloseAndCallOpenerCallBackAction();
                        }

                        return Close();
                    }
                    else
                    {
                        return RedirectToAction("Documents", "DocumentManagement", "Index", new Dictionary<string, object>());
                    }

                }
                else
                {
                    // The old document is kept and the action falls through to an empty result
                    // with the error message shown.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, DocumentsMessages.DocumentAlternateUploadUploadFileError.Value);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Gets a CustomList with documents owners
        /// </summary>
        /// <param name="doc">The Document we wish to relate to other entities</param>
        /// <returns>The desired CustomList with the owners</returns>
        private CustomList<OwnerModel> GetDocOwners(DocumentModel doc)
        {
            // Owners are built from two sources that can both apply. Duplicates are not filtered
            // out.
            CustomList<OwnerModel> models = new CustomList<OwnerModel>();
            // This reads the model's flag, not the document field set to true during upload. When
            // it is true, the current user and company are added with the types "User" and
            // "Company".
            if (Model.SaveToCompanyDocs.HasValue)
            {
                if (Model.SaveToCompanyDocs.Value ?? false)
                {
                    var ownerModel = new OwnerModel();
                    ownerModel.Code.Value = this.CurrentUserContext.GetUserCode();
                    ownerModel.OwnerType.Value = "User";
                    models.Add(ownerModel);

                    ownerModel = new OwnerModel();
                    ownerModel.Code.Value = this.CurrentUserContext.GetCompanyCode();
                    ownerModel.OwnerType.Value = "Company";
                    models.Add(ownerModel);
                }
            }

            // Custom owners pair codes and types by index, and the loop runs over the count of
            // codes, so the types list needs at least as many entries. For example, codes [A, B]
            // with types [User, Group] give two owners, A/User and B/Group.
            if (Model.CustomOwnerCodes.HasValue && Model.CustomOwnerTypes.HasValue &&
                Model.CustomOwnerCodes.Value.ChildNodesCount > 0 && Model.CustomOwnerTypes.Value.ChildNodesCount > 0)
            {
                for (int index = 0; index < Model.CustomOwnerCodes.Value.ChildNodesCount; index++)
                {
                    var ownerModel = new OwnerModel();
                    ownerModel.Code.Value = Model.CustomOwnerCodes.Value[index].Value;
                    ownerModel.OwnerType.Value = Model.CustomOwnerTypes.Value[index].Value;
                    models.Add(ownerModel);
                }
            }

            return models;
        }

        /// <summary>
        /// Adds an error message to the Message Panel and outputs a document management back redirection
        /// </summary> 
        /// <param name="messageType">Type of message</param>
        /// <param name="message">Message to output</param>
        /// <returns>An action result redirection</returns>
        private ActionResult GetErrorResultAction(Fenlalio.CommonLibrary.Messages.MessageType messageType, string message)
        {
            // The message is queued and the user is sent back to this page's index. The storage
            // type, popup mode and URLs are carried along so the page reopens in the same state.
            AddMessageToPanel(messageType, message);

            Dictionary<string, object> redirectRequestValues = new Dictionary<string, object>() ;
            if (Model.StorageType != null && Model.StorageType.HasValue)
                redirectRequestValues.Add("storageType",  Model.StorageType.Value);
            // The popup flag is forwarded only when it has a value, so an unset flag leaves the
            // parameter out.
            if (Model.DisplayViewAsPopup.Value.HasValue)
                if (Model.DisplayViewAsPopup.Value != null)
                    redirectRequestValues.Add("asPopupView", Model.DisplayViewAsPopup.Value.Value);
            // Both URLs are URL-encoded because they travel as query values of the redirect.
            if (Model.CallBackUrl != null && Model.CallBackUrl.HasValue)
                redirectRequestValues.Add("callBackUrl", HttpUtility.UrlEncodeUnicode(Model.CallBackUrl.Value));
            if (Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue)
                redirectRequestValues.Add("prevCtxUrl", HttpUtility.UrlEncodeUnicode(Model.PreviousContextUrl.Value));


            // The route target is built from the values collected above; an absent setting just
            // leaves its key out.
            var result = RedirectToAction("Documents", "DocumentOldAlternateUpload", "Index", redirectRequestValues);
            return result;
        }

        /// <summary>
        /// Hashes a file in the given folder, whose path already ends with a separator, using the
        /// algorithm named by hashType, for example "SHA1". The digest is returned in Base64.
        /// </summary>
        private string GetHash(string filename, string hashType, string path)
        {
            string hash = null;
            // The algorithm and the file stream are both disposed when the block ends, so the file
            // is not held open after hashing.
            using (HashAlgorithm hashAlgorithm = HashAlgorithm.Create(hashType))
            using (var fs = System.IO.File.OpenRead(path + filename))
            {
                hash = Convert.ToBase64String(hashAlgorithm.ComputeHash(fs));
            }
            return hash;
        }

        #endregion
    }
}
