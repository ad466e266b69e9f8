/*
 * Handles the server side of the older alternate uploader: redirecting to it with the current
 * configuration, reporting how many bytes of a file are in storage, and writing uploaded files or
 * chunks into a storage folder. All of it reads shared state from this.Model and the StorageRoot
 * folder. GetStorageFilePath is the one place that turns a file identifier into a disk path, and
 * both the size check and ProcessChunk go through it. ProcessChunk reads the posted form,
 * validates the file, writes it whole or chunk by chunk, and registers the document and any
 * signature. It reports each outcome by adding a ViewDataUploadFilesResult to the caller's
 * statuses collection and by writing an audit event through EventsHelper.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    using DocumentsMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Common;
    using Documents.Models;
    using Entities.Documents;
    using Generated;
    using Helpers;
    using MvcLib.Expressions;
    using MvcLib.Helpers;
    using MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Repositories;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    /// <summary>
    /// Controller for showing the configuration and upload interface for document uploads.
    /// </summary>
    public partial class DocumentAlternateUploadController : DocumentAlternateUploadControllerGenerated
    {
        /// <summary>
        /// Copies the uploader settings from the model into route values and sends the browser to
        /// the Index action of DocumentOldAlternateUpload. With form data, a normal MVC redirect is
        /// returned. Without it, the target URL is built with MVCHelper.CreateUrl and written into
        /// the response as a script calling RedirectToUrl, and an EmptyResult is returned because
        /// the output has already been written.
        /// </summary>
        protected ActionResult RedirectToDocumentOldAlternateUploaderInternal(FormCollection frmData)
        {
            Dictionary<string, object> parametersToConstruct = null;
            parametersToConstruct = new Dictionary<string, object>();
            // The owner code and owner type lists are passed only when the node has a value with
            // at least one child, so empty lists add no route value.
            if (this.Model.CustomOwnerCodes.HasValue && this.Model.CustomOwnerCodes.Value.ChildNodesCount > 0)
            {
                parametersToConstruct.Add("CustomOwnerCodes", this.Model.CustomOwnerCodes.GetWritableValue());
            }

            if (this.Model.CustomOwnerTypes.HasValue && this.Model.CustomOwnerTypes.Value.ChildNodesCount > 0)
            {
                parametersToConstruct.Add("CustomOwnerTypes", this.Model.CustomOwnerTypes.GetWritableValue());
            }

            // SignatureType, StorageType and FileTypesToFilter are added with no presence check,
            // unlike the optional flags below.
            parametersToConstruct.Add("SignatureType", this.Model.SignatureType.Value);
            parametersToConstruct.Add("StorageType", this.Model.StorageType.Value);

            // Each optional flag passes two checks: the node must have a value, and the bool? it
            // holds must not be null. A node that holds null therefore adds no key, and the key is
            // simply absent rather than false.
            if (this.Model.HideXML.HasValue)
            {
                bool? value = this.Model.HideXML.Value;

                if (value.HasValue)
                {
                    parametersToConstruct.Add("HideXML", this.Model.HideXML.Value.Value);
                }
            }

            if (this.Model.SaveToCompanyDocs.HasValue)
            {
                bool? value = this.Model.SaveToCompanyDocs.Value;

                if (value.HasValue)
                {
                    parametersToConstruct.Add("SaveToCompanyDocs", this.Model.SaveToCompanyDocs.Value.Value);
                }
            }

            parametersToConstruct.Add("FileTypesToFilter", this.Model.FileTypesToFilter.Value);

            // IsAsync and DisplayViewAsPopup are also null-checked as nodes before HasValue is
            // read, because either may be missing on the model.
            if (this.Model.IsAsync != null && this.Model.IsAsync.HasValue)
            {
                bool? value = this.Model.IsAsync.Value;

                if (value.HasValue)
                {
                    parametersToConstruct.Add("IsAsync", this.Model.IsAsync.Value.Value);
                }
            }

            if (this.Model.DisplayViewAsPopup != null && this.Model.DisplayViewAsPopup.HasValue)
            {
                bool? value = this.Model.DisplayViewAsPopup.Value;

                if (value.HasValue)
                {
                    // The route key here is asPopupView, not the model property name, so the
                    // target action has to read it under that name.
                    parametersToConstruct.Add("asPopupView", this.Model.DisplayViewAsPopup.Value.Value);
                }
            }

            if (this.Model.CallBackUrl != null && this.Model.CallBackUrl.HasValue)
            {
                parametersToConstruct.Add("CallBackUrl", this.Model.CallBackUrl.Value);
            }

            string indexActionName = "Index";

            if (frmData != null)
            {
                // The same area, controller, action and route values are used in both branches, so
                // both reach the same page and differ only in how the browser is sent there.
                return RedirectToAction("Documents", "DocumentOldAlternateUpload", indexActionName, parametersToConstruct);
            }

            string urlToXmlPage = MVCHelper.CreateUrl(null, "Documents", "DocumentOldAlternateUpload", indexActionName, parametersToConstruct, false, null);
            using (var tw = this.CreateHtmlTextWriter())
            {
                // The URL is inserted between single quotes as a JavaScript string literal,
                // followed by the extra true argument to RedirectToUrl.
                tw.Write("<script language=\"javascript\">RedirectToUrl('" + urlToXmlPage + "', true);</script>");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Finds the document in DocumentsToProcess whose name matches
        /// GetFileUploadedDataSizeFileName, resolves its stored file through GetStorageFilePath,
        /// and returns the name and current byte length as JSON. The request may be a GET. A file
        /// not yet on disk reports size 0, so a client asking before the first chunk lands gets
        /// zero rather than an error.
        /// </summary>
        protected override ActionResult GetFileUploadedDataSizeInternal()
        {
            var document = this.Model.DocumentsToProcess.Value.FirstOrDefault(dvn => dvn.Value.Name.Value.Equals(GetFileUploadedDataSizeFileName));
            var requestFullPath = this.GetStorageFilePath(document.Value.FileId.Value);
            var fInfo = new FileInfo(requestFullPath);
            var fileResult = new ViewDataUploadFilesResult()
            {
                name = GetFileUploadedDataSizeFileName,
                size = fInfo.Exists ? fInfo.Length : 0
            };
            return Json(fileResult, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Combines StorageRoot with the identifier and throws ArgumentException when the resolved
        /// full path falls outside the root. An empty root resolves against the current directory.
        /// </summary>
        private string GetStorageFilePath(string fileId)
        {
            string combinedPath = Path.Combine(StorageRoot, fileId);
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(StorageRoot) ? "." : StorageRoot);
            // A trailing separator is added before the prefix test so that a sibling folder
            // sharing the prefix fails. For example, with root C:\store and identifier
            // ..\store2\x, the full path C:\store2\x does not start with C:\store\ and is
            // rejected.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }

            if (!Path.GetFullPath(combinedPath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("File identifier resolves outside the storage folder.", "fileId");
            }

            // The path returned is the combined path, not the normalized full path used for the
            // check.
            return combinedPath;
        }

        /// <summary>
        /// Handles the first posted file of one request. When complete is true, the file arrives
        /// whole and is saved in one step. Otherwise it is one chunk, appended to the file at the
        /// storage path. Every outcome adds one or more entries to statuses, with errorCode 1000
        /// for type or size errors, 1001 for a signature extension, 1002 in the single-file
        /// perspective check, and 999 for an exception.
        /// </summary>
        private void ProcessChunk(HttpRequestBase request, ICollection<ViewDataUploadFilesResult> statuses, bool complete = false)
        {
            string fileMessage = string.Empty;
            string auditMessage = string.Empty;
            string errorMessage = null;
            string auditOperation = string.Empty;
            bool createLog = false;
            // The audit result stays Failure unless a branch that writes data sets it to Success,
            // so the rejection paths log as failures.
            BTResultDataContract auditResult = BTResultDataContract.Failure;

            HttpPostedFileBase file = request.Files[0];
            if (file != null)
            {
                Stream binaryDataStream = file.InputStream;

                // Fields that can arrive repeated are read with Split(',').Last().
                // NameValueCollection joins repeated values with commas, so only the last value
                // posted is used. For example, "a1,b2" yields "b2".
                string documentFileName = request.Form["originalFileName"];
                // The original file name is turned into a lowercase hex MD5 string. The document
                // ID is then looked up under the form key "fileid" followed by that hash, compared
                // case-insensitively on the key.
                string fileNameHashAux = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(documentFileName))).Replace("-", string.Empty).ToLower();
                string documentFileSize = request.Form["originalFileSize"].Split(',').Last();
                string documentDescription = request.Form["fileDescription[]"];
                // Convert.ToInt64 throws on a non-numeric value, and this happens before the try
                // block, so the exception reaches the caller.
                Int64 maximumFileChunkSize = Convert.ToInt64(request.Form["maxChunkSize[]"].Split(',').Last());
                string documentSignatureName = request.Form["certificateFileName[]"];
                string documentSignatureId = request.Form["certificateFileId"].Split(',').Last();
                string documentSignatureSize = request.Form["certificateFileSize"].Split(',').Last();
                bool isSignature = request.Form["IsSignature"] != null && request.Form["IsSignature"].Equals("true");
                // First throws InvalidOperationException when no key matches. Like the path check
                // on the next line, this runs outside the try block, so no status entry is added
                // for it.
                string documentFileId = request.Form[request.Form.AllKeys.First(inList => inList.ToLower() == "fileid" + fileNameHashAux)].Split(',').Last();
                // A signature upload is stored under the signature's own ID. Every other upload is
                // stored under the document ID.
                string buildPath = this.GetStorageFilePath(isSignature ? documentSignatureId : documentFileId);
                // The company-docs option is set only by the literal value "on", as a checked HTML
                // checkbox posts it. The boolean flags nearby need the exact, case-sensitive text
                // "true".
                bool isToSaveToCompanyDocs = request.Form["saveToCompanyDocs"] != null && request.Form["saveToCompanyDocs"].Equals("on");
                string docClassifDesc = request.Form["DocClassifDesc"] != null ? request.Form["DocClassifDesc"] : "";
                string docClassifUI = request.Form["DocClassifUI"] != null ? request.Form["DocClassifUI"] : "";

                // With no classification description, the classification UI value is dropped as
                // well, so the two are stored together or not at all.
                if (string.IsNullOrEmpty(docClassifDesc))
                {
                    docClassifUI = "";
                }

                bool checkEmbeddedSignature = request.Form["CheckEmbeddedSignature"] != null && request.Form["CheckEmbeddedSignature"].Equals("true");
                bool isFirstChunk = request.Form["IsFirstChunk"] != null && request.Form["IsFirstChunk"].Equals("true");

                // Documents must pass IsAllowedExtension, while signatures are rejected only when
                // IsRestrictedSignatureExtension matches. This path sets createLog instead of
                // logging at once, so its audit event is written by the final block with a Failure
                // result.
                if ((!isSignature && !this.IsAllowedExtension(file.FileName)) || (isSignature && IsRestrictedSignatureExtension(file.FileName)))
                {
                    auditMessage = string.Format(
                        "File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}",
                        fileMessage,
                        file.FileName,
                        file.ContentLength);

                    errorMessage = isSignature
                        ? DocumentsMessages.UploaderError_invalidSignatureExtension.DefaultValue.Value
                        : DocumentsMessages.UploaderError_acceptFileTypes.DefaultValue.Value;
                    auditOperation = "Documents.DocumentUpload.UploadFE";
                    createLog = true;
                    statuses.Add(new ViewDataUploadFilesResult()
                    {
                        name = file.FileName,
                        fileId = documentFileId,
                        size = file.ContentLength,
                        type = file.ContentType,
                        description = documentDescription,
                        associatedSignatureFileId = documentSignatureId,
                        associatedSignatureFileName = documentSignatureName,
                        associatedSignatureFileSize = documentSignatureSize,
                        url = string.Empty,
                        delete_url = string.Empty,
                        delete_type = "GET",
                        isSignatureFile = isSignature ? "true" : "false",
                        error = isSignature ? DocumentsMessages.UploaderError_invalidSignatureExtension.Value : DocumentsMessages.UploaderError_acceptFileTypes.Value,
                        errorCode = isSignature ? 1001 : 1000,
                    });
                }
                else
                {
                    try
                    {
                        // Only the single-file and single-include perspectives compare the posted
                        // name against the names already in Model.Documents, and only when that
                        // list is not empty.
                        if (this.Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleFileUploader || 
                            this.Model.CurrentPerspective == DocumentAlternateUploadPerspectiveEnum.SingleInclude)
                        {
                            if (this.Model.Documents.Value.ChildNodesCount > 0)
                            {
                                // A name that matches an existing entry falls through to the
                                // upload steps below, whether or not the upload is a signature.
                                if (isSignature && this.Model.Documents.Value.Exists(doc => doc.Value.Name.Value.Equals(documentFileName)))
                                {
                                }
                                else if (!isSignature && this.Model.Documents.Value.Exists(doc => doc.Value.Name.Value.Equals(documentFileName)))
                                {
                                }
                                else
                                {
                                    // When no existing entry has the name, a status with code 1002
                                    // is added, the event is logged right away, and the method
                                    // returns without writing anything.
                                    auditMessage = string.Format(
                                        "File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}",
                                        fileMessage,
                                        file.FileName,
                                        file.ContentLength);

                                    errorMessage = DocumentsMessages.FileAlreadyExists.DefaultValue.Value;
                                    auditOperation = "Documents.DocumentUpload.UploadFE";
                                    statuses.Add(new ViewDataUploadFilesResult()
                                    {
                                        name = file.FileName,
                                        fileId = documentFileId,
                                        size = file.ContentLength,
                                        type = file.ContentType,
                                        description = documentDescription,
                                        associatedSignatureFileId = documentSignatureId,
                                        associatedSignatureFileName = documentSignatureName,
                                        associatedSignatureFileSize = documentSignatureSize,
                                        url = string.Empty,
                                        delete_url = string.Empty,
                                        delete_type = "GET",
                                        isSignatureFile = string.Empty,
                                        error = DocumentsMessages.FileAlreadyExists.Value,
                                        errorCode = 1002,
                                    });
                                    EventsHelper.LogEvent(CommonLibrary.Common.CommonSettings.ApplicationName.ToString(), auditOperation, fileMessage, "Fenlalio.CommonLibrary.Entities.Documents.Document", auditResult, errorMessage, null, null, auditMessage, string.Empty);
                                    return;
                                }
                            }
                        }

                        // The size limit for a whole file is checked on ContentLength before
                        // anything is saved, so an oversized file never reaches disk.
                        if (complete)
                        {
                            if (file.ContentLength > this.getMaximumFileSize())
                            {
                                // The limit is divided by 1048576 to show it in megabytes. For
                                // example, a limit of 10485760 is displayed as 10.
                                var fileSizeAux = (this.getMaximumFileSize() / 1048576).ToString("G");
                                auditMessage = string.Format(
                                    "File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}",
                                    fileMessage,
                                    file.FileName,
                                    file.ContentLength);

                                errorMessage = string.Format(DocumentsMessages.AppletFileSizeMax1.DefaultValue.Value, fileSizeAux);
                                auditOperation = "Documents.DocumentUpload.UploadFE";
                                statuses.Add(new ViewDataUploadFilesResult()
                                {
                                    name = file.FileName,
                                    fileId = documentFileId,
                                    size = file.ContentLength,
                                    type = file.ContentType,
                                    description = documentDescription,
                                    associatedSignatureFileId = documentSignatureId,
                                    associatedSignatureFileName = documentSignatureName,
                                    associatedSignatureFileSize = documentSignatureSize,
                                    url = string.Empty,
                                    delete_url = string.Empty,
                                    delete_type = "GET",
                                    isSignatureFile = isSignature ? "true" : "false",
                                    error = string.Format(DocumentsMessages.AppletFileSizeMax1.Value, fileSizeAux),
                                    errorCode = 1000,
                                });
                                EventsHelper.LogEvent(CommonLibrary.Common.CommonSettings.ApplicationName.ToString(), auditOperation, fileMessage, "Fenlalio.CommonLibrary.Entities.Documents.Document", auditResult, errorMessage, null, null, auditMessage, string.Empty);
                                return;
                            }
                            else
                            {
                                auditMessage = string.Format(
                                    "File Upload Started: {0}, FileSize: {2}, FileName: {1}",
                                    fileMessage,
                                    file.FileName,
                                    file.ContentLength);

                                auditOperation = "Documents.DocumentUpload.UploadStart";
                                auditResult = BTResultDataContract.Success;
                                createLog = true;
                                // SaveAs writes the whole file to the storage path in one step.
                                file.SaveAs(buildPath);
                            }
                        }
                        else
                        {
                            auditMessage = string.Format(
                                "File Upload Started: {0}, FileSize: {2}, FileName: {1}",
                                fileMessage,
                                file.FileName,
                                file.ContentLength);

                            auditOperation = "Documents.DocumentUpload.UploadStart";
                            auditResult = BTResultDataContract.Success;
                            // For chunks, only the first one turns on the start log, so a
                            // multi-chunk upload logs its start once and not once per chunk.
                            if (isFirstChunk)
                            {
                                createLog = true;
                            }
                            // The first chunk removes any file already at the path, so bytes from
                            // an earlier attempt are not appended in front of the new data.
                            if (isFirstChunk && System.IO.File.Exists(buildPath))
                            {
                                System.IO.File.Delete(buildPath);
                            }

                            long sizeToCheck = 0;
                            // FileMode.Append creates the file when it does not exist and
                            // otherwise writes after the existing bytes. The length read after the
                            // copy is the total stored so far, not the size of this chunk.
                            using (var fileStream = new FileStream(buildPath, FileMode.Append, FileAccess.Write))
                            {
                                binaryDataStream.CopyTo(fileStream);
                                sizeToCheck = fileStream.Length;
                                fileStream.Close();
                            }

                            // The limit applies to the total received so far. For example, with a
                            // 10 MB limit and 4 MB chunks, the third chunk brings the total to 12
                            // MB and triggers this branch, which logs at once and returns.
                            if (sizeToCheck > this.getMaximumFileSize())
                            {
                                var fileSizeAux = (this.getMaximumFileSize() / 1048576).ToString("G");
                                auditMessage = string.Format(
                                    "File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}",
                                    fileMessage,
                                    file.FileName,
                                    file.ContentLength);

                                errorMessage = string.Format(DocumentsMessages.AppletFileSizeMax1.DefaultValue.Value, fileSizeAux);
                                auditOperation = "Documents.DocumentUpload.UploadFE";
                                statuses.Add(new ViewDataUploadFilesResult()
                                {
                                    name = file.FileName,
                                    fileId = documentFileId,
                                    size = file.ContentLength,
                                    type = file.ContentType,
                                    description = documentDescription,
                                    associatedSignatureFileId = documentSignatureId,
                                    associatedSignatureFileName = documentSignatureName,
                                    associatedSignatureFileSize = documentSignatureSize,
                                    url = string.Empty,
                                    delete_url = string.Empty,
                                    delete_type = "GET",
                                    isSignatureFile = isSignature ? "true" : "false",
                                    error = string.Format(DocumentsMessages.AppletFileSizeMax1.Value, fileSizeAux),
                                    errorCode = 1000,
                                });
                                EventsHelper.LogEvent(CommonLibrary.Common.CommonSettings.ApplicationName.ToString(), auditOperation, fileMessage, "Fenlalio.CommonLibrary.Entities.Documents.Document", auditResult, errorMessage, null, null, auditMessage, string.Empty);
                                return;
                            }
                        }

                        // Both the whole-file and the chunk paths reach this point, and the file
                        // on disk is checked. A zero-length file adds a status with the
                        // minimum-size error and code 1000.
                        var savedFileinfo = new FileInfo(buildPath);
                        if (savedFileinfo.Length == 0)
                        {
                            statuses.Add(new ViewDataUploadFilesResult()
                            {
                                name = file.FileName,
                                fileId = documentFileId,
                                size = file.ContentLength,
                                type = file.ContentType,
                                description = documentDescription,
                                associatedSignatureFileId = documentSignatureId,
                                associatedSignatureFileName = documentSignatureName,
                                associatedSignatureFileSize = documentSignatureSize,
                                url = string.Empty,
                                delete_url = string.Empty,
                                delete_type = "GET",
                                isSignatureFile = isSignature ? "true" : "false",
                                error = DocumentsMessages.UploaderError_minFileSize.Value,
                                errorCode = 1000,
                            });
                        }

                        // For a signature, the document entry is registered under the main
                        // document ID with both signature flags set to true and an empty content
                        // type. ProcessEmptySignature then receives the signature's ID, name and
                        // size alongside that document ID.
                        if (isSignature)
                        {
                            this.ProcessEmptyDocument(
                            documentFileId,
                            documentFileName,
                            documentFileSize,
                            isToSaveToCompanyDocs,
                            docClassifDesc,
                            docClassifUI,
                            true,
                            true,
                            string.Empty,
                            documentDescription);

                            this.ProcessEmptySignature(
                            documentFileId,
                            documentSignatureId,
                            documentSignatureName,
                            documentSignatureSize);

                        }
                        else
                        {
                            // For a plain document, the embedded-signature flag comes from the
                            // form, and the signature flag is true only when a signature file name
                            // was posted.
                            this.ProcessEmptyDocument(
                            documentFileId,
                            documentFileName,
                            documentFileSize,
                            isToSaveToCompanyDocs,
                            docClassifDesc,
                            docClassifUI,
                            checkEmbeddedSignature,
                            !string.IsNullOrEmpty(documentSignatureName),
                            file.ContentType,
                            documentDescription);
                    }

                    // The success entry marks isSignatureFile as "yes" or "no", while the error
                    // entries use "true" or "false", so client code reading this field has to
                    // accept both forms.
                    statuses.Add(new ViewDataUploadFilesResult()
                        {
                            name = file.FileName,
                            fileId = documentFileId,
                            size = file.ContentLength,
                            type = file.ContentType,
                            description = documentDescription,
                            associatedSignatureFileId = documentSignatureId,
                            associatedSignatureFileName = documentSignatureName,
                            associatedSignatureFileSize = documentSignatureSize,
                            url = string.Empty,
                            delete_url = string.Empty,
                            delete_type = "GET",
                            saveToCompanyDocs = isToSaveToCompanyDocs,
                            docClassifDesc = docClassifDesc,
                            isSignatureFile = isSignature ? "yes" : "no",
                        });
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the write or register steps is logged through
                        // LogHelper, and the method then carries on to the final block.
                        Fenlalio.CommonLibrary.Common.Logging.ILogProvider LogHelper = Fenlalio.CommonLibrary.Helpers.LogHelper.Instance;
                        LogHelper.Error(ex);

                        // Deleting whatever was written at the storage path means a failed upload
                        // leaves no file there, including chunks appended by earlier requests.
                        if (System.IO.File.Exists(buildPath))
                        {
                            System.IO.File.Delete(buildPath);
                        }

                        // The exception status carries no fileId, url or delete fields, only the
                        // name, sizes and the internal-error text with code 999.
                        statuses.Add(new ViewDataUploadFilesResult()
                        {
                            name = file.FileName,
                            description = documentDescription,
                            associatedSignatureFileId = documentSignatureId,
                            associatedSignatureFileName = documentSignatureName,
                            associatedSignatureFileSize = documentSignatureSize,
                            size = file.ContentLength,
                            type = file.ContentType,
                            error = DocumentsMessages.InternalServerError.Value,
                            errorCode = 999,
                        });
                    }
                }
            }

            // Paths that returned early have already logged their own event. Only paths that set
            // createLog reach this point: an extension rejection, a whole-file save, or a first
            // chunk.
            if (createLog)
            {
                EventsHelper.LogEvent(CommonLibrary.Common.CommonSettings.ApplicationName.ToString(), auditOperation, fileMessage, "Fenlalio.CommonLibrary.Entities.Documents.Document", auditResult, errorMessage, null, null, auditMessage, string.Empty);
            }
        }
    }
}
