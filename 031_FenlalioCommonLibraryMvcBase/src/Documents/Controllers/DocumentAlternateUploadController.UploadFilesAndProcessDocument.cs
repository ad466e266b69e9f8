/*
 * Customizes the generated document upload controller. It builds the uploader's view elements: a
 * bottom button that forwards its click to the add-files button, a file input whose multiple
 * attribute depends on the perspective, an empty files table body and a tips list. It accepts one
 * uploaded file per request and passes it to ProcessChunk after rejecting names with special
 * characters. It then processes each uploaded document or signature file and persists new
 * documents with their owners. ProcessDocumentInternal looks documents up by name in
 * Model.DocumentsToProcess, so the document must already be there; stored files are deleted only
 * after IsInStorageRoot confirms their path.
 */
using DocHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper;
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.IO;
using System.Text;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Text.RegularExpressions;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentAlternateUploadController : DocumentAlternateUploadControllerGenerated
    {
        public override void InitializeAddFilesBottomButtonElement()
        {
            base.InitializeAddFilesBottomButtonElement();

            // Base initialization has to run first so both button elements exist. The trigger
            // makes a click on the bottom button fire a jQuery click on the element whose id is
            // _divAddFilesButton's client id.
            this._divAddFilesBottomButton.OnClick.Add(new MVCViewElementJavascriptTrigger()
            {
                Javascript = "$('#" + this._divAddFilesButton.ClientId + "').click();",
                WrapWithScriptTags = false
            });
        }

        protected override IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            IValueWrapper<string> wrapper = null;
            wrapper = base.InitializePerspectivePlaceholderValue(key, element);

            // Only the "FileInput" key is replaced; every other key, and the Default perspective,
            // keep the wrapper returned by the base class.
            if ("FileInput" == key)
            {
                // The translated "no file chosen" sentence, with an English fallback, becomes the
                // input's title tooltip.
                string sentence = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Common.CommonMessages.NoFileChosen", SentenceTypeDataContract.WebSentence, "No file chosen");

                switch (this.Model.CurrentPerspective)
                {
                    case DocumentAlternateUploadPerspectiveEnum.Default:
                        break;
                    case DocumentAlternateUploadPerspectiveEnum.SingleFileUploader:
                    case DocumentAlternateUploadPerspectiveEnum.SingleInclude:
                        // Single-file perspectives render the input without the multiple
                        // attribute, so the browser lets the user pick one file. All perspectives
                        // use the same files[] field name.
                        wrapper = new StringValueWrapper(String.Format("<input type=\"file\" name=\"files[]\" title=\"{0}\">", sentence));
                        break;
                    case DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader:
                    case DocumentAlternateUploadPerspectiveEnum.MultiInclude:
                        // Multi-file perspectives add the multiple attribute, so several files can
                        // be chosen at once.
                        wrapper = new StringValueWrapper(String.Format("<input type=\"file\" name=\"files[]\"title=\"{0}\" multiple>", sentence));
                        break;
                }
            }
            return wrapper;
        }

        public override void InitializeFilesTableElement()
        {
            base.InitializeFilesTableElement();

            StringBuilder sb = new StringBuilder();
            TextWriter sw = new StringWriter(sb);

            // The server adds only an empty tbody with class "files"; no file rows are written
            // here.
            sw.WriteLine("<tbody class=\"files\"></tbody>");

            MVCViewLiteralElement literalTBody = new MVCViewLiteralElement()
            {
                Id = "literal",
                Content = sb.ToString()
            };


            this._tblFilesTable.ChildElements.Add(literalTBody);
            // The content was already copied out of the StringBuilder above, so closing the writer
            // here does not affect the literal element.
            sw.Close();
        }

        public override void InitializeBPracticesListElement()
        {
            base.InitializeBPracticesListElement();

            MVCViewLiteralElement literalTBody = new MVCViewLiteralElement();
            literalTBody.Id = "bpl";
            literalTBody.Content = CommonLibrarySentences.DocumentsMessages.UploadTips.Value;

            // The tips container's child collection may be null after base initialization, so it
            // is created before the tips literal is added.
            if (this._divBPracticesList.ChildElements == null)
                this._divBPracticesList.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            this._divBPracticesList.ChildElements.Add(literalTBody);
        }

        protected override ActionResult UploadFilesInternal(FormCollection frmData)
        {
            // Exactly one file per request is handled. Zero or several files produce the
            // too-many-fragments warning and an empty response.
            if (base.Request.Files.Count == 1)
            {
                List<ViewDataUploadFilesResult> files = new List<ViewDataUploadFilesResult>();
                // The file name comes from the X-File-Name header, falling back to the
                // originalFileName form field when the header is missing or empty.
                string originalFileName = base.Request.Headers["X-File-Name"];

                if (String.IsNullOrEmpty(originalFileName))
                {
                    originalFileName = frmData["originalFileName"];
                }

                if (!string.IsNullOrEmpty(originalFileName))
                {
                    // When the name fails the special-character check, the message lists each
                    // offending character once, in first-seen order. Only the first character of
                    // each regex match is taken. Example: matches on X, Y, X give the distinct
                    // list X, Y and the message suffix " (X, Y)", because ", " follows every entry
                    // but the last and ")" follows the last.
                    if (StringHelper.CheckSpecialCharactersCCE(originalFileName))
                    {
                        string message = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Common.CommonMessages.InvalidDocumentName", SentenceTypeDataContract.WebSentence, "Document name has invalid characters") + " (";

                        List<char> listSpecialCharacters = new List<char>();
                        string pattern = StringHelper.PATTERN_REGEX_SPECIAL_CHARACTERS;

                        foreach (Match match in Regex.Matches(originalFileName, pattern))
                        {
                            listSpecialCharacters.Add(originalFileName[match.Index]);
                        }

                        listSpecialCharacters = listSpecialCharacters.Distinct().ToList();

                        for (int i= 0; i< listSpecialCharacters.Count;  i++)
                        {
                            message += listSpecialCharacters[i] + ((i + 1 == listSpecialCharacters.Count) ? ")" : ", ");
                        }

                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, message);

                        // The rejection is also posted to the message panel and returned as JSON
                        // with a single error entry; ProcessChunk is never reached.
                        return new JsonResult
                        {
                            Data = new List<ViewDataUploadFilesResult>() { new ViewDataUploadFilesResult() { error = message } }
                        };
                    }
                }

                // The last argument is true when the header was absent, meaning the name came from
                // the form field or there was none.
                ProcessChunk(Request, files, String.IsNullOrEmpty(base.Request.Headers["X-File-Name"]));

                JsonResult jsonResult = Json(files);
                // A successful chunk response is sent as text/plain, unlike the rejection path,
                // which keeps the JsonResult default.
                jsonResult.ContentType = "text/plain";
                return jsonResult;
            }

            base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommonLibrarySentences.DocumentsMessages.ChunkWithTooManyFragments.Value);
            return new EmptyResult();
        }

        protected override ActionResult ProcessDocumentInternal()
        {
            bool result = false;
            bool signatureInvalidResult = false;
            bool signatureErrorResult = false;

            DocumentModel doc;
            ViewDataUploadFilesResult jsonResult;
            // logType stays Failure unless a document is actually persisted below; logText stays
            // empty when the document has no FileId.
            string logText = string.Empty, externalId = string.Empty, logDescription = null;
            BTResultDataContract logType = BTResultDataContract.Failure;

            // ProcessDocumentIsSignature is a nullable flag; only an explicit true takes the
            // signature branch.
            if (this.ProcessDocumentIsSignature != null && this.ProcessDocumentIsSignature == true)
            {
                // In the signature branch, the target document is found by
                // ProcessDocumentOriginalFileName, the name of the file the signature belongs to,
                // not by the signature file's own name.
                doc = (from dvn in base.Model.DocumentsToProcess.Value where dvn.Value.Name.Value.Equals(this.ProcessDocumentOriginalFileName) select dvn.Value).First<DocumentModel>();

                if (doc != null)
                {
                    if (doc.FileId.HasValue)
                    {
                        externalId = doc.FileId.Value;
                        logText = string.Format("File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}", externalId, doc.Name.Value, doc.Size.Value);
                    }
                }

                // If the signature file does not validate, its stored copy under StorageRoot is
                // removed. The document itself is left untouched.
                signatureInvalidResult = !ProcessSignatureFile(doc, this.ProcessDocumentFileName, this.ProcessDocumentSignatureFileId);

                if (signatureInvalidResult)
                {
                    string signatureFilePath = Path.Combine(StorageRoot, this.ProcessDocumentSignatureFileId);

                    if (IsInStorageRoot(signatureFilePath) && System.IO.File.Exists(signatureFilePath))
                        System.IO.File.Delete(signatureFilePath);
                }

                jsonResult = new ViewDataUploadFilesResult() { name = this.ProcessDocumentFileName, isSignatureFile = "true" };
            }
            else
            {
                // Regular uploads are matched by ProcessDocumentFileName. First throws when
                // DocumentsToProcess has no entry with that name.
                doc = (from dvn in base.Model.DocumentsToProcess.Value where dvn.Value.Name.Value.Equals(this.ProcessDocumentFileName) select dvn.Value).First<DocumentModel>();

                if (doc != null)
                {
                    if (doc.FileId.HasValue)
                    {
                        externalId = doc.FileId.Value;
                        logText = string.Format("File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}", externalId, doc.Name.Value, doc.Size.Value);
                    }
                }

                // A failed ProcessDocument deletes the document's stored file, provided the path
                // resolves inside StorageRoot and the file exists.
                signatureErrorResult = !ProcessDocument(doc);

                if (signatureErrorResult)
                {
                    string filePath = Path.Combine(StorageRoot, doc.FileId);
                    if (IsInStorageRoot(filePath) && System.IO.File.Exists(filePath))
                        System.IO.File.Delete(filePath);
                }

                // IsSigned holds a nullable bool. Signature details are added to the response only
                // when it is true and at least one signature node exists; the first signature's
                // name and FileId are returned.
                if (doc.IsSigned.Value != null)
                {
                    if (doc.IsSigned.Value.Value && doc.Signatures.HasValue && doc.Signatures.Value.ChildNodesCount > 0)
                    {
                        jsonResult = new ViewDataUploadFilesResult()
                        {
                            name = this.ProcessDocumentFileName,
                            description = doc.Description.Value,
                            isSignatureFile = "false",
                            associatedSignatureFileName = doc.Signatures.Value[0].Value.Name.Value,
                            associatedSignatureFileId = doc.Signatures.Value[0].Value.FileId.Value
                        };
                    }
                    else
                    {
                        jsonResult = new ViewDataUploadFilesResult()
                        {
                            name = this.ProcessDocumentFileName,
                            description = doc.Description.Value,
                            isSignatureFile = "false"
                        };
                    }
                }
                else
                {
                    jsonResult = new ViewDataUploadFilesResult()
                    {
                        name = this.ProcessDocumentFileName,
                        description = doc.Description.Value,
                        isSignatureFile = "false"
                    };
                }

                // A document is persisted only if it is new, has a stored FileId and processing
                // succeeded.
                result = (doc.IsNew && doc.FileId.HasValue && !signatureErrorResult);

                if (result)
                {
                    // The uploaded-by tag is created before persisting so it is saved with the
                    // document.
                    CreateDocumentTagUploadedByUserCode(doc);
                    // The owners come from GetDocOwners. A null return leaves the document in
                    // DocumentsToProcess and the log type at Failure.
                    var d = DocHelper.PersistDocument(doc, GetDocOwners(doc), false, null, true);
                    if (d != null)
                    {
                        if (doc != null)
                        {
                            if (doc.FileId.HasValue)
                            {
                                externalId = doc.FileId.Value;
                                // After persisting, the log text is rebuilt from the document's
                                // current FileId, name and size.
                                logText = string.Format("File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}", externalId, doc.Name.Value, doc.Size.Value);
                            }
                        }

                        logType = BTResultDataContract.Success;

                        // On success the persisted document moves from DocumentsToProcess to
                        // Documents, so a later call with the same name no longer finds it in
                        // DocumentsToProcess.
                        base.Model.Documents.Value.AddChildNode(new DocumentModelValueNode(d));

                        base.Model.DocumentsToProcess.Remove(doc);
                    }
                }
            }

            // The error responses replace whatever jsonResult was built above. The client gets the
            // translated text and code 1003, while the log gets the untranslated default text.
            if (signatureInvalidResult)
            {
                jsonResult = new ViewDataUploadFilesResult()
                {
                    name = this.ProcessDocumentFileName,
                    description = doc.Description.Value,
                    isSignatureFile = "true",
                    error = CommonLibrarySentences.DocumentsMessages.UploaderError_invalidSignature.Value,
                    errorCode = 1003
                };

                logDescription = CommonLibrarySentences.DocumentsMessages.UploaderError_invalidSignature.DefaultValue.Value;
            }

            // Code 1004 marks a failed document processing, reported the same way: translated for
            // the client and default text for the log.
            if (signatureErrorResult)
            {
                jsonResult = new ViewDataUploadFilesResult()
                {
                    name = this.ProcessDocumentFileName,
                    description = doc.Description.Value,
                    isSignatureFile = "false",
                    error = CommonLibrarySentences.DocumentsMessages.UploaderError_errorProcessingFile.Value,
                    errorCode = 1004
                };

                logDescription = CommonLibrarySentences.DocumentsMessages.UploaderError_errorProcessingFile.DefaultValue.Value;
            }

            // An event is logged on every call, whatever the outcome, under the document's FileId
            // when one was known.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Documents.DocumentUpload.UploadFE", externalId, "Fenlalio.CommonLibrary.Entities.Documents.Document", logType, logDescription, null, null, logText, string.Empty);
            return Json(jsonResult, JsonRequestBehavior.AllowGet);
        }

        private bool IsInStorageRoot(string filePath)
        {
            // An empty StorageRoot resolves to the current directory. The trailing separator stops
            // a sibling such as "C:\data2\x" from matching the root "C:\data".
            string root = Path.GetFullPath(String.IsNullOrEmpty(StorageRoot) ? "." : StorageRoot);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;

            // The check compares fully resolved paths, ignoring case, so "..\" segments in a file
            // id that lead outside the root return false and no file is deleted.
            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel> GetDocOwners(DocumentModel doc)
        {
            CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel> list = new CustomList<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel>();
            OwnerModel owner;

            if (doc != null)
            {
                // The user and company owners are added only when both the document and the model
                // have SaveToCompanyDocs set to true.
                if (doc.SaveToCompanyDocs.HasValue)
                {
                    if (doc.SaveToCompanyDocs.Value == true)
                    {
                        if (this.Model.SaveToCompanyDocs != null)
                        {
                            if (this.Model.SaveToCompanyDocs.HasValue)
                            {
                                if (this.Model.SaveToCompanyDocs.Value == true)
                                {
                                    owner = new OwnerModel();
                                    owner.Code.Value = this.CurrentUserContext.GetUserCode();
                                    owner.OwnerType.Value = "User";

                                    list.Add(owner);

                                    owner = new OwnerModel();
                                    owner.Code.Value = this.CurrentUserContext.GetCompanyCode();
                                    owner.OwnerType.Value = "Company";

                                    list.Add(owner);
                                }
                            }
                        }
                    }
                }
            }

            // Each custom owner code is paired with the type at the same index, so
            // CustomOwnerTypes needs at least as many nodes as CustomOwnerCodes. If neither source
            // applies, the list comes back empty.
            if (this.Model.CustomOwnerCodes.HasValue && this.Model.CustomOwnerTypes.HasValue)
            {
                if (this.Model.CustomOwnerCodes.Value.ChildNodesCount > 0 && this.Model.CustomOwnerTypes.Value.ChildNodesCount > 0)
                {
                    for (int i = 0; i < this.Model.CustomOwnerCodes.Value.ChildNodesCount; i++)
                    {
                        owner = new OwnerModel();
                        owner.Code.Value = this.Model.CustomOwnerCodes.Value[i].Value;
                        owner.OwnerType.Value = this.Model.CustomOwnerTypes.Value[i].Value;

                        list.Add(owner);
                    }
                }
            }

            return list;
        }
    }
}
