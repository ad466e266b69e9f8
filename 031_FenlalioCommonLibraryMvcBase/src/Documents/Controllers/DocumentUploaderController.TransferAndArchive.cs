/*
 * Serves a resumable, chunked file upload and the archiving of uploaded documents. Each upload is
 * one file in the repository directory, reached through GetRepositoryFile, and the file's current
 * length is the only record of progress. PrepareTransfer creates the file or reports how many
 * chunks it already holds. SendChunk appends a chunk only when its number matches that count, and
 * SendConfirmation checks the finished file against its id, deleting it on mismatch. Replies are
 * small XML-like elements written straight to the response, paired with an EmptyResult.
 */
using DocHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper;
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using System.Diagnostics;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {

        /// <summary>
        /// Resolves fileId against the repository directory. Path.GetFullPath collapses ".."
        /// segments, so the prefix check rejects any id whose full path leaves the directory. For
        /// example, with repository C:\repo the id "..\x" becomes C:\x, does not start with
        /// "C:\repo\", and throws ArgumentException.
        /// </summary>
        private static FileInfo GetRepositoryFile(string fileId)
        {
            // Trimming both separator kinds and appending exactly one makes the prefix end at a
            // directory boundary. Without it, a sibling such as C:\repo2 would pass a check
            // against "C:\repo".
            string basePath = repository.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(basePath + fileId);

            // The comparison ignores case, matching case-insensitive Windows paths.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid file id.", "fileId");

            return new FileInfo(fullPath);
        }

        /// <summary>
        /// Casts the parent model to MessageEditModel, so it fails with an invalid cast when the
        /// uploader sits under any other parent. The service client is disposed when the using
        /// block ends, after the response has been received.
        /// </summary>
        private SaveAndSerializeMessageResponseMessage SaveAndSerializeMessage()
        {
            MessageEditModel model = (MessageEditModel)base.Model.ParentModel;
            SaveAndSerializeMessageResponseMessage result = null;

            using (MessagesServiceClient msgClient = new MessagesServiceClient())
            {
                SaveAndSerializeMessageRequestMessage requestMessage = new SaveAndSerializeMessageRequestMessage(CurrentUserContext);
                // Assumes the edited message and its id are already set on the model.
                requestMessage.MessageId = model.Message.Value.Id.Value.Value;
                requestMessage.SentByCompanyCode = CurrentUserContext.GetCompanyCode();
                requestMessage.SentByUserCode = CurrentUserContext.GetUserCode();

                result = msgClient.SaveAndSerializeMessage(requestMessage);
            }

            return result;
        }

        /// <summary>
        /// Starts or resumes an upload by telling the client which chunk index to send next.
        /// </summary>
        protected override ActionResult PrepareTransferInternal(FormCollection frmData)
        {
            //Geting exactly the same properties of the request made
            DocumentUploaderModel uploaderModel = base.Model;
            var fileId = uploaderModel.FileId.Value;

            // The placeholders are out of order on purpose: {0} is the id, {1} the name and {2}
            // the size.
            string logDesc = string.Format("File Upload Started: {0}, FileSize: {2}, FileName: {1}",
                fileId, uploaderModel.FileUploading.Value, uploaderModel.FileSize.Value);

            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Documents.DocumentUpload.UploadStart", fileId,
                "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Success, null, null, null, logDesc, string.Empty);

            FileInfo file = GetRepositoryFile(fileId);

            long neededChunkNumber;

            if (file.Exists)
            {
                // The chunk count is rounded up. With a ChunkSize of 1048576 and a file of 2500000
                // bytes, 2.38 becomes 3, so the client resumes at chunk 3.
                neededChunkNumber = Convert.ToInt64(Math.Ceiling(file.Length / Convert.ToDouble(CommonSettings.ChunkSize)));
            }
            else
            {
                // Creates an empty file so later SendChunk calls find it. Without it they would
                // answer -1 and never write. Close releases the handle that Create opens.
                file.Create().Close();
                neededChunkNumber = 0;
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.WriteLine("<PrepareTransferResponse result=\"" + neededChunkNumber + "\" />");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Only logs the cancellation and tells the page to run ProgressCancel(). The partial file
        /// stays in the repository, so a later PrepareTransfer can resume it.
        /// </summary>
        protected override ActionResult ProgressCancelInternal(FormCollection frmData)
        {
            //Geting exactly the same properties of the request made
            DocumentUploaderModel uploaderModel = base.Model;

            string logDesc = string.Format("Upload Canceled: {0}, FileSize: {2}, FileName: {1}",
                uploaderModel.FileId.Value, uploaderModel.FileUploading.Value, uploaderModel.FileSize.Value);

            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Documents.DocumentUpload.UploadCancel", uploaderModel.FileId.Value,
                "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Success, null, null, null, logDesc, string.Empty);

            //Response
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                base.WriteScript("ProgressCancel()", writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Appends one base64 chunk, keeping the append and the reply consistent for resends. A
        /// duplicate or out-of-order chunk writes nothing, and the reply still names the expected
        /// index so the client can resend. For example, with two chunks on disk, chunk 2 is
        /// appended and the reply is 3, while a resent chunk 1 gets the reply 2.
        /// </summary>
        protected override ActionResult SendChunkInternal(FormCollection frmData)
        {

            StringBuilder logMsg = new StringBuilder();
            logMsg.Append("SendChunkInternal");
            logMsg.Append(" -- ");
            logMsg.Append("ReceivedBytes=" + Request.ContentLength + "bytes");

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();


            string fileId = base.Model.FileId.Value;
            long chunkNumber = Convert.ToInt64(base.Model.ChunkNumber.Value);

            logMsg.Append(" -- ");
            logMsg.Append("ChunkNumber=" + chunkNumber);

            // Stays -1 when the file is missing, which signals that PrepareTransfer was not called
            // first.
            long neededChunkNumber = -1;

            FileInfo file = GetRepositoryFile(fileId);

            if (file.Exists)
            {
                neededChunkNumber = Convert.ToInt64(Math.Ceiling(file.Length / Convert.ToDouble(CommonSettings.ChunkSize)));

                if (chunkNumber == neededChunkNumber)
                {
                    // Decoding happens only for the expected chunk. Malformed base64 throws a
                    // FormatException before anything is written.
                    var base64EncodedBytes = Convert.FromBase64String(base.Model.Base64Data.Value);

                    // FileShare.None makes a concurrent write to the same file fail with an
                    // IOException instead of interleaving bytes.
                    using (FileStream stream = new FileStream(file.FullName, FileMode.Append, FileAccess.Write, FileShare.None, CommonSettings.ChunkSize))
                    {
                        stream.Write(base64EncodedBytes, 0, base64EncodedBytes.Length);
                    }

                    neededChunkNumber++;
                }
            }

            // Read before the reply is written, so this duration covers only decoding and the disk
            // write.
            var elapsedStream = stopWatch.ElapsedMilliseconds;
            logMsg.Append(" -- ");
            logMsg.Append("Write Duration=" + elapsedStream + "ms");
            logMsg.Append(" -- ");
            logMsg.Append("NeededChunkNumber=" + neededChunkNumber);

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                writer.WriteLine("<SendChunkResponse result=\"" + neededChunkNumber + "\" duration=\"" + elapsedStream + "\" />");
            }



            // Unlike the earlier reading, this duration also includes writing the reply.
            stopWatch.Stop();
            var elapsedProc = stopWatch.ElapsedMilliseconds;
            logMsg.Append(" -- ");
            logMsg.Append("Method duration=" + elapsedProc + "ms");
            
            LogHelper.Instance.Debug(logMsg.ToString());

            return new EmptyResult();        
        }

        /// <summary>
        /// Finishes an upload by checking that the file id equals the hash computed from the stored
        /// file and its name.
        /// </summary>
        protected override ActionResult SendConfirmationInternal(FormCollection frmData)
        {
            //Geting exactly the same properties of the request made
            DocumentUploaderModel uploaderModel = base.Model;

            string hash = uploaderModel.FileHash.Value;
            string fileId = uploaderModel.FileId.Value;
            string fileName = uploaderModel.FileUploading.Value;
            bool fileDeleted = false;

            //Compare the hash of the file and its name with the file id
            FileInfo fileInfo = GetRepositoryFile(fileId);

            // A missing file throws instead of replying, so the client gets an error response
            // rather than result 0.
            if (!fileInfo.Exists)
                throw new FileNotFoundException();

            // string.Equals is ordinal and case-sensitive, so the hash must match the id's letter
            // case exactly.
            bool resultConfirmation = GetMd5HashFromFileAndName(fileInfo, fileName).Equals(fileId);

            // A mismatched file is removed, so a retry must start over from chunk 0.
            if (!resultConfirmation) {
                fileInfo.Delete();
                fileDeleted = true;
            }

            string logDesc = string.Format("File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}",
                fileId, fileName, uploaderModel.FileSize.Value);

            // The event records Failure when confirmation fails, even though the file was deleted
            // as intended.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Documents.DocumentUpload.UploadFE", fileId,
                "Fenlalio.CommonLibrary.Entities.Documents.Document", resultConfirmation ? BTResultDataContract.Success : BTResultDataContract.Failure, null, null, null, logDesc, string.Empty);

            //Response
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                if (fileDeleted)
                {
                    base.AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentAlternateUploadUploadFileError.Value);
                }

                // The client reads 1 for a confirmed upload and 0 for a rejected one.
                writer.WriteLine("<ConfirmFileResponse result=\"" + (resultConfirmation ? "1" : "0") + "\" />");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stamps each listed document with upload metadata, fills in its signatures from the
        /// model's certificate and OCSP data, and persists it. doc.Value is replaced by whatever
        /// PersistDocument returns.
        /// </summary>
        private void ArchiveDocuments()
        {
            foreach (DocumentModelValueNode doc in base.Model.DocumentList.Value)
            {
                // Each document gets its own UTC timestamp, taken as the loop reaches it.
                doc.Value.UploadedDateTime.Value = DateTime.UtcNow;

                //updated file
                doc.Value.File.Value.Description.Value = doc.Value.Description.Value;
                doc.Value.KeyLocation.Value = base.Model.StorageType.Value;
                doc.Value.File.Value.Storage.Value = base.Model.StorageType.Value;
                doc.Value.AlternativeUploaded.Value = false;

                //Verify if the document has signatures
                if (!base.Model.UploadOnly.Value.Value && doc.Value.Signatures.Value.ChildNodesCount == 0)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        writer.Write("<script language=\"javascript\">alert(SigningDocumentsFailed);</script>");
                    }
                }

                foreach (SignatureModelValueNode signature in doc.Value.Signatures.Value)
                {
                    signature.Value.Description.Value = "Document_Signature";
                    signature.Value.Storage.Value = base.Model.StorageType.Value;
                    signature.Value.OCSPAddress.Value = base.Model.BusinessCertificate.Value.OCSPLocation.Value;
                    signature.Value.OCSPRequest.Value = base.Model.OCSPRequest.Value;
                    signature.Value.BusinessCertificate.Value = base.Model.BusinessCertificate.Value;
                }

                // Opening problems are logged only when the flag is present and true.
                if (doc.Value.HadOpeningProblems.HasValue)
                {
                    if (doc.Value.HadOpeningProblems.Value.Value)
                        EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "DocumentUploader.DocumentOpeningProblems", doc.Value.FileId.Value,
                            "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Success, null, null, null, doc.Value.OpeningProblems, string.Empty);
                }

                // A null or empty owner list selects the PersistDocument overload without owners.
                CustomList<OwnerModel> docOwners = GetDocOwners(doc.Value.SaveToCompanyDocs.Value.Value);

                if (docOwners != null && docOwners.Count > 0)
                {
                    // IsAsync defaults to true when either level of it is unset.
                    doc.Value = DocHelper.PersistDocument(doc.Value, docOwners, false, base.Model.CatalogName.Value,
                        base.Model.IsAsync.HasValue && base.Model.IsAsync.Value.HasValue ? base.Model.IsAsync.Value.Value : true, base.Model.ProviderName.Value, base.Model.Market.Value);
                }
                else
                {
                    doc.Value = DocHelper.PersistDocument(doc.Value, base.Model.CatalogName.Value,
                        base.Model.IsAsync.HasValue && base.Model.IsAsync.Value.HasValue ? base.Model.IsAsync.Value.Value : true, base.Model.ProviderName.Value, base.Model.Market.Value);
                }
            }
        }
    }
}
