/*
 * Runs a document upload wizard that collects files and signatures for a proposal and submits them
 * as one envelope. FillModel copies proposal data into the model and builds the role dropdown. The
 * Add and Remove actions keep the pending document and signature lists in the model. A chunked
 * transfer protocol stores file bytes under a configured bucket folder: PrepareTransfer, then
 * SendChunk repeatedly, then ConfirmFile. CanUpload or CanUploadWithSign checks the procedure's
 * mandatory roles. SendSignatureInfo and SendDocument attach signatures to each document and
 * persist it, and FinalConfirm submits the envelope and redirects to the receipt.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Documents.Controllers.Generated;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Mvc.Helpers;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Mvc.Documents.Controllers
{
    public class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Size in bytes of one transfer chunk (131072). Stored file lengths are turned into chunk
        /// counts with this value.
        /// </summary>
        private const int ChunkSize = 128*1024;
        /// <summary>
        /// Bucket folder read from the "MagicBucket" app setting when the type is first used, and
        /// shared by every request. GetRepositoryFile resolves all transfer paths against it.
        /// </summary>
        private static DirectoryInfo repository = new DirectoryInfo(ConfigurationManager.AppSettings["MagicBucket"]);
        /// <summary>
        /// Proposal loaded by its model key in FillModel and again in FinalConfirm. Fields such as
        /// country, username and procedure reference are copied from it.
        /// </summary>
        private ProposalEditModel proposalModel;

        /// <summary>
        /// Forwards the ProposalModelKey query string value to the init request only when the
        /// parameter is present. FillModel relies on it to load the proposal.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitDocumentUploaderModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            if (this.Request.QueryString["ProposalModelKey"] != null)
            {
                req.ProposalModelKey = this.Request.QueryString["ProposalModelKey"];
            }

        }

        /// <summary>
        /// Resets the batch state (current document, master file, signature file, document list and
        /// signature list) to empty instances, so the Add actions can dereference them without null
        /// checks. When a proposal key exists, it copies the proposal's identifying fields into the
        /// model.
        /// </summary>
        protected override void FillModel(Services.Contracts.Documents.InitDocumentUploaderModelResponseMessage resp)
        {
            base.FillModel(resp);
            Model.DocumentToAddBatch.Value = new FenlalioReceiverDocumentModel();
            Model.CurrentMasterFile.Value = new FileReceiverModel();
            Model.CurrentSignatureFile.Value = new FileReceiverModel();
            Model.DocumentsToUpload.Value = new NodeBase<FenlalioReceiverDocumentModelValueNode>();
            Model.ExternalSignatures.Value = new NodeBase<FileReceiverModelValueNode>();
            if (Model.ProposalModelKey.Value != null && Model.ProposalModelKey.Value.Length > 0)
            {
                this.proposalModel = GetModelInstance<ProposalEditModel>(Model.ProposalModelKey.Value);
                Model.Country.Value = proposalModel.Country.Value;
                Model.VatNumber.Value = proposalModel.VatNumber.Value;
                Model.Username.Value = proposalModel.Username.Value;
                Model.ProcedureReference.Value = proposalModel.ProcedureReference.Value;
                Model.Description.Value = "";
                Model.RolesLov.Value = "";

                // Builds the role dropdown markup from the procedure's roles, split into two
                // option groups. Example: mandatory role "A" and optional role "B" give "<optgroup
                // label='General Files'><option value='B'>B</option></optgroup><optgroup
                // label='Mandatory Files'><option value='A'>A</option></optgroup>". An empty group
                // is still emitted with no options.
                var procedureRules = Fenlalio.Receiver.Entities.Helpers.FileFactory.GetProcedureConfiguration(Model.ProcedureReference.Value);
                String mandatoryDocuments = "";
                String generalDocuments = "";
                foreach(var role in procedureRules.Roles)
                {
                    String newOption = "<option value='" + role.RoleDescription + "'>" + role.RoleDescription + "</option>";
                    if(role.IsMandatory)
                    {
                        mandatoryDocuments += newOption;
                    }
                    else
                    {
                        generalDocuments += newOption;
                    }
                }
                Model.RolesLov.Value = "<optgroup label='General Files'>" + generalDocuments + "</optgroup><optgroup label='Mandatory Files'>" + mandatoryDocuments + "</optgroup>";
            }
        }

        /// <summary>
        /// The close button is shown only in popup mode and the cancel button only outside it. A
        /// missing popup flag counts as false. The proposal-derived fields are disabled because
        /// FillModel fills them from the proposal.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            _btnClose.IsVisible = Model.DisplayViewAsPopup;
            _btnCancel.IsVisible = new BooleanValueWrapper(!Model.DisplayViewAsPopup.Value.GetValueOrDefault(false));
            _txtCountry.IsEnabled = false;
            _txtVatNumber.IsEnabled = false;
            _txtUsername.IsEnabled = false;
            _txtProcedureReference.IsEnabled = false;
        }

        /// <summary>
        /// Creates the bucket folder on first page load if it is missing, so later PrepareTransfer
        /// calls can create files in it.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            if (!repository.Exists)
            {
                repository.Create();
            }

            return base.IndexInternal();
        }

        /// <summary>
        /// Removes the signature whose Id matches RemoveSignatureObjectId. The index is taken
        /// before removal so the client function RemoveSignatureToUpload can drop the row at the
        /// same position. When no signature matches, nothing is rendered and an empty result is
        /// returned.
        /// </summary>
        protected override ActionResult RemoveSignatureInternal()
        {
            FileReceiverModelValueNode removeSigModel = Model.ExternalSignatures.Value.FirstOrDefault(item => (item.Value.Id.Value == RemoveSignatureObjectId));
            if (null != removeSigModel)
            {
                var index = Model.ExternalSignatures.Value.GetChildNodes().IndexOf(removeSigModel);
                Model.ExternalSignatures.Value.RemoveChildNode(removeSigModel);
                InitializeSignatureListElement();

                using (HtmlTextWriter responseWriter = this.CreateHtmlTextWriter())
                {
                    _grdSignatureList.Render(responseWriter);
                    this.WriteCallFunctionInstruction(responseWriter, "RemoveSignatureToUpload", new object[] { index });
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as RemoveSignatureInternal for the document list. The position captured
        /// before removal is passed to RemoveDocumentToUpload, and the grid is re-rendered from the
        /// updated list.
        /// </summary>
        protected override ActionResult RemoveDocumentInternal()
        {
            FenlalioReceiverDocumentModelValueNode removeDocModel = Model.DocumentsToUpload.Value.FirstOrDefault(item => (item.Value.Id.Value == RemoveDocumentObjectId));
            if (null != removeDocModel)
            {
                var index = Model.DocumentsToUpload.Value.GetChildNodes().IndexOf(removeDocModel);
                Model.DocumentsToUpload.Value.RemoveChildNode(removeDocModel);
                InitializeFileListElement();

                using (HtmlTextWriter responseWriter = this.CreateHtmlTextWriter())
                {
                    _grdFileList.Render(responseWriter);
                    this.WriteCallFunctionInstruction(responseWriter, "RemoveDocumentToUpload", new object[] { index });
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// In popup mode it closes the window, calling the opener's callback only when CallBackUrl
        /// has a value. Otherwise it writes a redirect instruction to the DocumentManagement Index
        /// page.
        /// </summary>
        protected override ActionResult ConfirmUploadInternal()
        {
            using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                if (Model.DisplayViewAsPopup.Value.GetValueOrDefault(false))
                {
                    if (Model.CallBackUrl.HasValue)
                    {
                        return this.CloseAndCallOpenerCallBackAction();
                    }
                    else
                    {
                        return this.Close();
                    }
                }
                else
                {
                    this.WriteRedirectToAction(htmlWriter, "Documents", "DocumentManagement", "Index", null, false);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// A signature is added only when the current signature file has both a name and a hash,
        /// which are set by the client after selection. The current file is then replaced with a
        /// fresh one so the next selection starts empty. Without both values, a warning is shown
        /// instead.
        /// </summary>
        protected override ActionResult AddSignatureInternal(FormCollection frmData)
        {
            if (Model.CurrentSignatureFile.Value.Name.HasValue && Model.CurrentSignatureFile.Value.Hash.HasValue)
            {
                Model.ExternalSignatures.Value.AddChildNode(new FileReceiverModelValueNode(Model.CurrentSignatureFile.Value));
                Model.CurrentSignatureFile.Value = new FileReceiverModel();

                this.RefreshAddSignatureElements(true);
            }
            else
            {
                this.Messages.Add(new MVCViewMessage()
                {
                    MessageType = MessageType.Warning,
                    Text = "Please select an external signature to add."
                });
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Re-initializes and re-renders the signature file box, hidden hash and signature grid.
        /// The file box is made read-only before rendering. AddDocumentInternal passes false
        /// because it calls its own client function afterwards.
        /// </summary>
        private void RefreshAddSignatureElements(bool bInvokeClient)
        {
            this.InitializeSignatureFileElement();
            this.InitializeSignatureHashElement();
            this.InitializeSignatureListElement();
            using (HtmlTextWriter responseWriter = this.CreateHtmlTextWriter())
            {
                _txtSignatureFile.IsReadOnly = true;

                _txtSignatureFile.Render(responseWriter);
                _hdnSignatureHash.Render(responseWriter);
                _grdSignatureList.Render(responseWriter);

                if (bInvokeClient)
                {
                    this.WriteCallFunctionInstruction(responseWriter, "AddSignatureToBatch");
                }
            }
        }

        /// <summary>
        /// Sets fixed storage values on a signature built in SendSignatureInfo and shortens its
        /// hash through TrimFileHash. A null argument is ignored.
        /// </summary>
        private void FillSignatureFileModel(FenlalioReceiverSignatureModel signatureFile)
        {
            if (null != signatureFile)
            {
                signatureFile.IsFileValid.Value = true;
                signatureFile.Storage.Value = "File";
                signatureFile.SignedBy.Value = "1";
                signatureFile.Hash.Value = TrimFileHash(signatureFile.Hash.Value);
            }
        }

        /// <summary>
        /// Runs the role validation and asks the client to start "Upload" only when no messages
        /// were added. Any message added earlier in the same request also blocks the upload.
        /// </summary>
        protected override ActionResult CanUploadInternal()
        {
            ValidateDocumentFilesAccordingToProcedureRoles();

            if (this.Messages.Count == 0)
            {
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                {
                    this.WriteCallFunctionInstruction(htmlWriter, "Upload");
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Each pending document's role, kept in AuditFields.CreateSubstitute by
        /// AddDocumentInternal, removes one matching entry from the mandatory list. A null or empty
        /// document list adds an error.
        /// </summary>
        private void ValidateDocumentFilesAccordingToProcedureRoles()
        {
            if ((Model.DocumentsToUpload.Value != null) && (Model.DocumentsToUpload.Value.ChildNodesCount > 0))
            {
                var procedureRules = Fenlalio.Receiver.Entities.Helpers.FileFactory.GetProcedureConfiguration(Model.ProcedureReference.Value);
                List<String> mandatoryDocTypes = new List<String>();

                foreach(var role in procedureRules.Roles)
                {
                    if(role.IsMandatory)
                    {
                        mandatoryDocTypes.Add(role.RoleDescription);
                    }
                }
                foreach(var docToUpload in Model.DocumentsToUpload.Value)
                {
                    // List.Remove drops only the first match, so a mandatory role listed twice
                    // needs two documents with that role. Example: mandatory [X, Y] and documents
                    // with roles [X, Z] leave [Y], which produces the error below.
                    mandatoryDocTypes.Remove(docToUpload.Value.AuditFields.Value.CreateSubstitute.Value);
                    if(mandatoryDocTypes.Count == 0)
                    {
                        break;
                    }
                }
                if(mandatoryDocTypes.Count > 0)
                {
                    this.Messages.Add(new MVCViewMessage { Text = "Missing Required Documents.", MessageType =  CommonLibrary.Messages.MessageType.Error});
                }
            }
            else
            {
                this.Messages.Add(new MVCViewMessage { Text = "Doesn't existe any Document to upload.", MessageType =  CommonLibrary.Messages.MessageType.Error});
            }
        }

        /// <summary>
        /// Identical gate to CanUploadInternal, but on success it triggers the client's
        /// "SignAndUpload" function instead.
        /// </summary>
        protected override ActionResult CanUploadWithSignInternal()
        {
            ValidateDocumentFilesAccordingToProcedureRoles();

            if (this.Messages.Count == 0)
            {
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                {
                    this.WriteCallFunctionInstruction(htmlWriter, "SignAndUpload");
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Moves the current master file into a new batch document only when both name and hash are
        /// present. Otherwise it shows a warning and leaves the state unchanged.
        /// </summary>
        protected override ActionResult AddDocumentInternal(FormCollection frmData)
        {
            if (Model.CurrentMasterFile.Value.Name.HasValue && Model.CurrentMasterFile.Value.Hash.HasValue)
            {
                // The selected role is stored in the audit field CreateSubstitute. The validation
                // and getDocumentRole read it from there. Signatures start empty and are filled
                // later by SendSignatureInfoInternal.
                Model.DocumentToAddBatch.Value.AuditFields.Value.CreateSubstitute.Value = Model.CurrentRole.Value;
                Model.DocumentToAddBatch.Value.Signatures.Value = new NodeBase<FenlalioReceiverSignatureModelValueNode>();

                Model.DocumentToAddBatch.Value.File.Value = Model.CurrentMasterFile.Value;

                if (Model.ExternalSignatures.Value.ChildNodesCount > 0)
                {
                    // The hash is shortened to 32 characters only when external signatures are
                    // pending.
                    Model.CurrentMasterFile.Value.Hash.Value = TrimFileHash(Model.CurrentMasterFile.Value.Hash.Value);
                }

                Model.CurrentMasterFile.Value.HashSha1.Value = "TODO";
                Model.CurrentMasterFile.Value.FileId.Value = "TODO";
                Model.CurrentMasterFile.Value.Storage.Value = "File";

                Model.DocumentToAddBatch.Value.Name.Value = Model.CurrentMasterFile.Value.Name.Value;
                Model.DocumentToAddBatch.Value.Description.Value = Model.CurrentMasterFile.Value.Description.Value;
                Model.DocumentToAddBatch.Value.Type.Value = DocHelper.GetMimeType(Model.CurrentMasterFile.Value.Name.Value);
                Model.DocumentToAddBatch.Value.IsEncrypted.Value = false;
                Model.DocumentToAddBatch.Value.IsCompressed.Value = false;
                Model.DocumentToAddBatch.Value.KeyLocation.Value = "File";
                Model.DocumentToAddBatch.Value.UploadedDateTime.Value = DateTime.UtcNow;

                // FileId is the master file hash followed by the short name hash from DocHelper,
                // so the same content uploaded under two names gets two ids.
                String keys = Model.CurrentMasterFile.Value.Hash.Value + DocHelper.ComputeSorthHash(Model.CurrentMasterFile.Value.Name.Value);
                Model.DocumentToAddBatch.Value.FileId.Value = keys;

                Model.DocumentsToUpload.Value.AddChildNode(new FenlalioReceiverDocumentModelValueNode(Model.DocumentToAddBatch.Value));

                // Clears all per-document state, including the pending external signatures, so the
                // form is ready for the next file. Each affected element is then re-initialized
                // from the empty model and rendered back to the client.
                Model.DocumentToAddBatch.Value = new FenlalioReceiverDocumentModel();
                Model.CurrentMasterFile.Value = new FileReceiverModel();
                Model.CurrentSignatureFile.Value = new FileReceiverModel();
                Model.ExternalSignatures.Value = new NodeBase<FileReceiverModelValueNode>();

                this.RefreshAddSignatureElements(false);
                this.InitializeFileNameElement();
                this.InitializeFileDescriptionElement();
                this.InitializeSignedFileElement();
                this.InitializeFileHashElement();
                this.InitializeFileSizeElement();
                this.InitializeFileListElement();
                using (HtmlTextWriter responseWriter = this.CreateHtmlTextWriter())
                {
                    _txtFileName.Render(responseWriter);
                    _txtFileDescription.Render(responseWriter);
                    _chkSignedFile.Render(responseWriter);
                    _hdnFileHash.Render(responseWriter);
                    _hdnFileSize.Render(responseWriter);
                    _grdFileList.Render(responseWriter);

                    this.WriteElementChangeInstructions(responseWriter, "trFileDescription", false, true, false, false);
                    this.WriteElementChangeInstructions(responseWriter, "trSignedFile", false, true, false, false);
                    this.WriteElementChangeInstructions(responseWriter, "trExternalSignatures", false, true, false, false);
                    this.WriteElementChangeInstructions(responseWriter, "trSignatureList", false, true, false, false);

                    this.WriteCallFunctionInstruction(responseWriter, "AddDocumentToBatch");
                }
            }
            else
            {
                this.Messages.Add(new MVCViewMessage()
                {
                    MessageType = MessageType.Warning,
                    Text = "Please select a file to add."
                });
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Pairs the document's FileId with the role stored in its audit field.
        /// SendDocumentInternal collects these pairs for the envelope.
        /// </summary>
        private DocumentRoleModel getDocumentRole(FenlalioReceiverDocumentModel docModel)
        {
            DocumentRoleModel role = new DocumentRoleModel();
            role.DocId.Value = docModel.FileId.Value;
            role.Role.Value = docModel.AuditFields.Value.CreateSubstitute.Value;
            return role;
        }

        /// <summary>
        /// Resolves a client-supplied name inside the bucket folder. It throws ArgumentException
        /// when the full path falls outside it, for example with a name containing "..\".
        /// </summary>
        private static FileInfo GetRepositoryFile(String name)
        {
            // The base path is trimmed and given exactly one trailing separator, so a sibling
            // folder whose name only begins with the bucket's name does not pass the prefix check.
            String basePath = repository.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            FileInfo file = new FileInfo(repository.FullName + "\\" + name);
            if (!file.FullName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid file name.", "name");
            }
            return file;
        }

        /// <summary>
        /// Returns an empty string for null or empty input. Any other input must have at least 32
        /// characters, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private String TrimFileHash(String fileHashFull)
        {
            if (String.IsNullOrEmpty(fileHashFull))
            {
                return String.Empty;
            }

            return fileHashFull.Substring(0, 32);
        }

        /// <summary>
        /// Attaches a signature that the client created to the document at CreatedSignatureIdx and
        /// marks that document signed. The response reports 1 on success and 0 when the index is
        /// empty or the node has no value. A non-numeric index makes Convert.ToInt32 throw.
        /// </summary>
        protected override ActionResult SendSignatureInfoInternal(FormCollection frmData)
        {
            int result = 0;
            String signatureHash = Model.CreatedSignatureHash.Value;
            String signatureName = Model.CreatedSignatureName.Value;
            String signatureDocIdx = Model.CreatedSignatureIdx.Value;
            if (!String.IsNullOrEmpty(signatureDocIdx))
            {
                var vrdNode = Model.DocumentsToUpload.Value.GetChildNodeAt(Convert.ToInt32(signatureDocIdx));
                if (vrdNode.HasValue)
                {
                    FenlalioReceiverSignatureModel sigModel = new FenlalioReceiverSignatureModel();
                    sigModel.Name.Value = signatureName;
                    sigModel.Hash.Value = signatureHash;
                    FillSignatureFileModel(sigModel);
                    FenlalioReceiverSignatureModelValueNode sigNode = new FenlalioReceiverSignatureModelValueNode(sigModel);
                    vrdNode.Value.Signatures.Value.AddChildNode(sigNode);
                    vrdNode.Value.IsSigned.Value = true;
                    result = 1;
                }
            }

            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                writer.WriteLine("<SendSignatureInfoResponse result=\"" + result + "\" />");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the chunked transfer for the file named by Hash1 and returns how many chunks are
        /// already stored, letting the client resume. Example: 300000 bytes / 131072 = 2.29,
        /// rounded up to 3. A missing file is created empty and reported as 0.
        /// </summary>
        protected override ActionResult PrepareTransferInternal(FormCollection frmData)
        {
            String path = Model.Hash1.Value;
            long result;

            FileInfo targetFile = GetRepositoryFile(path);
            if (targetFile.Exists)
            {
                result = Convert.ToInt64(Math.Ceiling((targetFile.Length / Convert.ToDouble(ChunkSize))));
            }
            else
            {
                targetFile.Create().Close();
                result = 0;
            }

            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                writer.WriteLine("<PrepareTransferResponse result=\"" + result + "\" />");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Appends one base64 chunk only when ChunkNumber equals the stored chunk count, then
        /// returns the next expected number. A mismatched number returns the current count so the
        /// client can resynchronize, and a missing file returns -1. Example: 262144 bytes stored
        /// gives 2, so chunk 2 is appended and 3 is returned.
        /// </summary>
        protected override ActionResult SendChunkInternal(FormCollection frmData)
        {
            String path = Model.Hash2.Value;
            long curChunk = Convert.ToInt64(Model.ChunkNumber.Value);
            long result = -1;

            FileInfo targetFile = GetRepositoryFile(path);
            if (targetFile.Exists)
            {
                result = Convert.ToInt64(Math.Ceiling((targetFile.Length / Convert.ToDouble(ChunkSize))));
                if (curChunk == result)
                {
                    byte[] chunkData = Convert.FromBase64String(Model.DataBase64.Value);
                    // FileShare.None keeps other writers out while the chunk is appended at the
                    // end of the file.
                    using (FileStream fs = new FileStream(targetFile.FullName, FileMode.Append, FileAccess.Write, FileShare.None))
                    {
                        fs.Write(chunkData, 0, chunkData.Length);
                        fs.Close();
                    }

                    result++;
                }
                else
                {
                    result = Convert.ToInt64(Math.Ceiling((targetFile.Length / Convert.ToDouble(ChunkSize))));
                }
            }

            using (System.Web.UI.HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                writer.WriteLine("<SendChunkResponse result=\"" + result + "\" />");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Closes the transfer by recomputing the MD5 of the file content and the client-supplied
        /// name and comparing it with the Hash3 path used as the file name. On a mismatch the
        /// stored file is deleted and 0 is returned. A missing file throws FileNotFoundException.
        /// </summary>
        protected override ActionResult ConfirmFileInternal(FormCollection frmData)
        {
            String path = Model.Hash3.Value;
            String fileName = Model.FileName.Value;

            FileInfo fileInfo = GetRepositoryFile(path);
            if(!fileInfo.Exists)
            {
                throw new FileNotFoundException();
            }

            bool result = FileFactory.GetMd5HashFromFileAndName(fileInfo, fileName).Equals(path);
            if(!result)
            {
                fileInfo.Delete();
            }

            using (System.Web.UI.HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                writer.WriteLine("<ConfirmFileResponse result=\"" + (result ? "1" : "0") + "\" />");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Persists the one document at DocumentInfoIndex and is called once per pending document.
        /// The role list is created on the first call and then keeps growing across calls, so
        /// FinalConfirm can send every role together.
        /// </summary>
        protected override ActionResult SendDocumentInternal(FormCollection frmData)
        {
            if (!Model.AllDocumentsRole.HasValue)
            {
                Model.AllDocumentsRole.Value = new NodeBase<DocumentRoleModelValueNode>();
            }
            var docModel = Model.DocumentsToUpload.Value.GetChildNodeAt(Model.DocumentInfoIndex.Value.Value);
            Stream inputFile;
            SHA1 sha1;
            foreach(var sigModel in docModel.Value.Signatures.Value)
            {
                // The stored name of a signature is its hash followed by the MD5 of its name. The
                // file is moved from the bucket to the "Repository" folder before it is opened
                // from there.
                var path = sigModel.Value.Hash.Value + Fenlalio.Receiver.Entities.Helpers.FileFactory.GetMd5HashFromName(sigModel.Value.Name.Value);
                Fenlalio.Receiver.Entities.Helpers.FileFactory.MoveFileFromBucketToRepository(path);
                inputFile = new FileStream(ConfigurationManager.AppSettings["Repository"] + "\\" + path, FileMode.Open, FileAccess.Read);
                sha1 = SHA1.Create();
                // Compute hash from file content
                sigModel.Value.HashSha1.Value = Convert.ToBase64String(sha1.ComputeHash(inputFile));
                // Compute FileId
                sigModel.Value.FileId.Value = DocHelper.ComputeMagicFileName(sigModel.Value.Hash.Value, sigModel.Value.Name.Value);
                // The stream is closed only after both values are computed. An exception during
                // hashing skips this close.
                inputFile.Close();
            }


            DocumentRoleModelValueNode role = new DocumentRoleModelValueNode();
            role.Value = this.getDocumentRole(docModel.Value);
            Model.AllDocumentsRole.Value.AddChildNode(role);

            // Sends only this document to the service. The response always reports 1, and a
            // service failure surfaces as an exception instead.
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                PersistDocumentListRequestMessage reqPersistDocument = new PersistDocumentListRequestMessage(UserContext.CurrentUserContext);
                reqPersistDocument.DocumentsToCreate = DocumentsModelsAdapter.Transform(docModel.Value);
                client.PersistDocumentList(reqPersistDocument);
            }

            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                writer.WriteLine("<SendDocumentResponse result=\"" + 1 + "\" />");
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Reloads the proposal to refresh country, username and procedure reference. VatNumber
        /// keeps the value FillModel set earlier. It then builds the envelope from the accumulated
        /// documents and roles.
        /// </summary>
        protected override ActionResult FinalConfirmInternal(FormCollection frmData)
        {
            this.proposalModel = GetModelInstance<ProposalEditModel>(Model.ProposalModelKey.Value);
            Model.Country.Value = proposalModel.Country.Value;
            Model.Username.Value = proposalModel.Username.Value;
            Model.ProcedureReference.Value = proposalModel.ProcedureReference.Value;
            FenlalioReceiverEnvelopeModel vrModel = new FenlalioReceiverEnvelopeModel();

            vrModel.Country.Value = Model.Country.Value;
            vrModel.CompanyCode.Value = Model.VatNumber.Value;
            vrModel.Username.Value = Model.Username.Value;
            vrModel.ProcedureReference.Value = Model.ProcedureReference.Value;
            vrModel.ProposalDescription.Value = Model.Description.Value;
            vrModel.ProposalReference.Value = Model.ProposalReference.Value;
            vrModel.Documents.Value = Model.DocumentsToUpload.Value;
            vrModel.DocumentsRole.Value = Model.AllDocumentsRole.Value;

            Boolean result = false;

            using (CoreServiceClient client = new CoreServiceClient())
            {
                SubmitFenlalioEnvelopeRequestMessage reqCreateVRE = new SubmitFenlalioEnvelopeRequestMessage(UserContext.CurrentUserContext);
                reqCreateVRE.Entity = CoreModelsAdapter.Transform(vrModel);
                SubmitFenlalioEnvelopeResponseMessage respCreateVRE = client.SubmitFenlalioEnvelope(reqCreateVRE);

                // A non-null receipt is the only success signal. The receipt, hash data, time
                // stamp and authority are copied into the model for the receipt page. Service
                // errors become error messages whether or not a receipt came back.
                if(respCreateVRE.FenlalioReceiverReceipt != null)
                {
                    result = true;
                    Model.FenlalioReceiverReceipt.Value = CoreModelsAdapter.Transform(Model.FenlalioReceiverReceipt.Value, respCreateVRE.FenlalioReceiverReceipt);
                    Model.HashData.Value = respCreateVRE.HashData;
                    Model.TimeStampResponseField.Value = respCreateVRE.TimeStampResponseField;
                    Model.Authority.Value = respCreateVRE.Authority;
                    Model.FenlalioReceiverReceipt.Value.DocumentDescription.Value = Model.Description.Value;
                }

                foreach(var message in respCreateVRE.Errors.Items)
                {
                    this.Messages.Add(new MVCViewMessage { Text = message, MessageType =  CommonLibrary.Messages.MessageType.Error});
                }

            }
            // On success it writes a script that navigates to the receipt display page. The page
            // gets this model's key so it can read the receipt stored above.
            if(result)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("PreviousPageModelKey", Model.ModelKey.Value);
                using(System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    writer.WriteLine(@"
                    <script type='text/javascript'>
                        window.location.href='" + Request.Url.Scheme + "://" + Request.Url.Authority + "/FenlalioReceiver/Core/FenlalioReceiverReceiptGeneralInfoDisplay/Index?PreviousPageModelKey=" + Model.ModelKey.Value + @"';
                    </script>

                    ");
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Writes a ValidateCertificateResponse with result 1 in the same response format as the
        /// transfer actions.
        /// </summary>
        public ActionResult ValidateCertificate(string hdnCertificateData,
                string hdnIssuers,
                string hdnIssuerThumbprints,
                string hdnOCSPRequestData)
        {
            int result = 1;
            using(System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                writer.WriteLine("<ValidateCertificateResponse result=\"" + result + "\" />");
            }
            return new EmptyResult();
        }
    }
}
