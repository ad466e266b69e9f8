/*
 * Registers an uploaded file as a new asynchronous document. ExecuteInternal builds a Document
 * with its File through CreateDocument, attaches the input owners, persists the document and
 * returns it in Output. CreateDocument and CreateFile are static, so they build the same document
 * shape without needing a transaction instance. This transaction always uses the AsyncStorage key
 * location, and both entities start in the Available state. The generated base names the
 * transaction, holds Input and Output, and reports credit usage.
 */
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CreateAsyncDocumentBusinessTransaction : CreateAsyncDocumentBusinessTransactionGenerated
    {
        public CreateAsyncDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CreateAsyncDocumentBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CreateAsyncDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new CreateAsyncDocumentBusinessTransactionOuput();

            ClientArchive e = new ClientArchive();

            // FileName is passed as both name and description, and the key location is always
            // AsyncStorage.
            var doc = CreateDocument(Input.FileName, Input.FileName, Input.FileId, Input.FileSize, "AsyncStorage");
            // A fresh list replaces any owners on the new document, so only the input owners are
            // attached.
            doc.Owners = new EntityList<Owner>();
            doc.Owners.AddRange(Input.Owners);

            // Only the document is persisted here, and the file is reached through document.File.
            doc.Persist();

            Output.Document = doc;
        }

        /// <summary>
        /// Builds an unsaved document. The MIME type comes from the file name via DocHelper, and
        /// the upload time is taken in UTC. The document is marked as not encrypted, not signed and
        /// compressed. KeyLocation equals the file's Storage.
        /// </summary>
        public static Document CreateDocument(string fileName, string fileDescription, string fileId, long fileSize, string masterFileKeyLocation)
        {
            Document document = new Document();
            document.Name = fileName;
            document.Type = DocHelper.GetMimeType(fileName);
            document.Size = fileSize;
            string archID = fileId;
            document.FileId = archID;
            document.UploadedDateTime = DateTime.UtcNow;
            document.Description = fileDescription;
            File file = CreateFile(fileName, fileDescription, fileId, masterFileKeyLocation);
            document.File = file;
            document.IsEncrypted = false;
            document.IsSigned = false;
            document.IsCompressed = true;
            document.KeyLocation = masterFileKeyLocation;
            document.State = DocumentStateEnum.Available;

            return document;
        }

        /// <summary>
        /// Hash starts as an empty string, while FileId and Storage match the document's FileId and
        /// KeyLocation.
        /// </summary>
        private static File CreateFile(string fileName, string fileDescription, string fileId,
                                       string fileKeyLocation)
        {
            return new File
            {
                Name = fileName,
                FileId = fileId,
                Hash = "",
                Description = fileDescription,
                Storage = fileKeyLocation,
                State = FileStateEnum.Available
            };
        }
    }

    public class CreateAsyncDocumentBusinessTransactionInputGenerated
    {
        public string FileName { get; set; }

        public string FileId { get; set; }

        /// <summary>
        /// Stored as the document Size.
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// Copied into the document's owner list before it is persisted.
        /// </summary>
        public CustomList<Owner> Owners { get; set; }
    }

    public class CreateAsyncDocumentBusinessTransactionInput : CreateAsyncDocumentBusinessTransactionInputGenerated
    {
    }

    public class CreateAsyncDocumentBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public Document Document { get; set; }
    }

    public class CreateAsyncDocumentBusinessTransactionOuput : CreateAsyncDocumentBusinessTransactionOuputGenerated
    {
    }

    public abstract class CreateAsyncDocumentBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public CreateAsyncDocumentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.CreateAsyncDocument", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CreateAsyncDocumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public CreateAsyncDocumentBusinessTransactionInput Input { get; set; }

        public CreateAsyncDocumentBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to UniqueId when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

}
