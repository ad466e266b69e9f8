/*
 * Creates and persists a temporary Document from an uploaded file's name, id and size, with the
 * owners given in Input. ExecuteInternal calls CreateDocument, which sets the document's metadata
 * and uses CreateFile to attach a matching File record. It then adds the owners, persists the
 * document and returns the resulting id in Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Collections.Generic;
using System;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions 
{
    public class CreateTempDocumentBusinessTransaction : CreateTempDocumentBusinessTransactionGenerated
    {
        public CreateTempDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses another transaction's application, session and process info, keeping the fixed
        /// name and isBillable false.
        /// </summary>
        public CreateTempDocumentBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CreateTempDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        protected override void ExecuteInternal()
        {
           Output = new CreateTempDocumentBusinessTransactionOuput();
            ClientArchive cArchive = new ClientArchive();
           // The file name serves as both name and description, and "Temp" becomes both the
           // document's KeyLocation and the file's Storage.
           Document tempDoc = CreateDocument(Input.FileName, Input.FileName, Input.FileId, Input.FileSize, "Temp");
            // Owners start as a new list, so the document carries exactly the owners from Input.
            tempDoc.Owners = new EntityList<Owner>();
            tempDoc.Owners.AddRange(Input.Owners);
            // Persist runs before Id is read, so DocumentID holds the value the document has after
            // persisting.
            tempDoc.Persist();
            Output.DocumentID = tempDoc.Id;
        }

        /// <summary>
        /// Builds an unsaved Document whose state is Available. The caller must persist it.
        /// </summary>
        public static Document CreateDocument(string fileName, string fileDescription, string fileId, long fileSize, string masterFileKeyLocation)
        {
            Document document = new Document();
            document.Name = fileName;
            // The MIME type is derived from the file name, not from the content.
            document.Type = Fenlalio.CommonLibrary.Helpers.DocHelper.GetMimeType(fileName);
            document.Size = fileSize;
            String id = fileId;
            document.FileId = id;
            // UTC time of creation, not the time of the upload itself.
            document.UploadedDateTime = DateTime.UtcNow;
            document.Description = fileDescription;

            // The File shares the document's name, description, file id and storage location.
            File file = CreateFile(fileName, fileDescription, fileId, masterFileKeyLocation, false);
            document.File = file;

            document.IsEncrypted = false;
            document.IsSigned = false;
            // The flags record the document as compressed, not encrypted and not signed.
            document.IsCompressed = true;
            document.KeyLocation = masterFileKeyLocation;

            document.State = DocumentStateEnum.Available;

            return document;
        }

        /// <summary>
        /// Builds an unsaved File in the Available state. It is attached to the document by
        /// CreateDocument and has no persist call of its own.
        /// </summary>
        private static File CreateFile(String fileName, String fileDescription, String fileId, String fileKeyLocation, bool isSignature)
        {

            File file = new File()
            {
                Name = fileName,
                FileId = fileId,
                Hash = "",
                Description = fileDescription,
                Storage = fileKeyLocation,
                State = FileStateEnum.Available
            };

            return file;
        }         
    }
}
