/*
 * Builds a ZIP of stored files through the archive client and records the result as an
 * asynchronously generated document. ExecuteInternal pairs each file id with its optional metadata
 * and asks the archive client for a ZIP address under the caller's identifier. It then parses a
 * file id out of the returned query string. When that id is non-empty, a child CreateAsyncDocument
 * transaction creates the document, and the DocumentAsync record is persisted within one
 * transaction scope.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>
    /// Class that implements GenerateDocumentAsynchronousZip 
    /// </summary>
    public class GenerateDocumentAsynchronousZipBusinessTransaction : GenerateDocumentAsynchronousZipBusinessTransactionGenerated{

        /// <summary>
        /// GenerateDocumentAsynchronousZipBusinessTransaction constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public GenerateDocumentAsynchronousZipBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo) {
            SetEventInfo();
        }
        
        
        /// <summary>
        /// GenerateDocumentAsynchronousZipBusinessTransaction constructor 
        /// </summary>
        /// <param name="parent">Parent BT</param>
        public GenerateDocumentAsynchronousZipBusinessTransaction(BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            SetEventInfo();
        }
        
        /// <summary>
        /// GenerateDocumentAsynchronousZipBusinessTransaction constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>

        public GenerateDocumentAsynchronousZipBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            SetEventInfo();
        }

        
        /// <summary>
        /// Override the ExecuteInternal of the GenerateDocumentAsynchronousZipBusinessTransaction for specific behaviour 
        /// </summary>
        protected override void ExecuteInternal() {
            // One entry per file id; the other three lists are paired by position, and a missing
            // or shorter list leaves that field null.
            AlneDex.Services.Archive.FileToZIPInfo[] filesInfoArray = new AlneDex.Services.Archive.FileToZIPInfo[Input.FileIdList.Count];

            for(int i = 0; i < Input.FileIdList.Count;i++)
            {
                filesInfoArray[i] = new AlneDex.Services.Archive.FileToZIPInfo
                {
                    FileHash = Input.FileIdList[i],
                    OriginalName = Input.OriginalFileNameList != null && i < Input.OriginalFileNameList.Count
                        ? Input.OriginalFileNameList[i] : null,
                    KeyLocation = Input.KeyLocationsList != null && i < Input.KeyLocationsList.Count
                        ? Input.KeyLocationsList[i] : null,
                    FolderPath = Input.FolderPathList != null && i < Input.FolderPathList.Count
                        ? Input.FolderPathList[i] : null,
                };
            }

            string uniqueIdentifier = Input.UniqueIdentifier;

            // Only a positive Id is appended. For example, UniqueIdentifier "ABC" with Id 42
            // becomes "ABC_42", while a null or zero Id leaves "ABC".
            if (Input.Id.HasValue && Input.Id > 0)
            {
                uniqueIdentifier = $"{uniqueIdentifier}_{Input.Id}";
            }

            var archiveClient = new AlneDex.Archive.Client.ClientArchive();

            // The DocumentAsync record is loaded and changed here, but its changes are persisted
            // below only when a file id is found.
            var documentAsync = DocumentAsyncGenerated.Repository.GetById(Input.DocAsyncId);
            // The TTL setting is read as whole days, so "7" gives seven days after the current UTC
            // time. A missing key converts to 0, and a non-numeric value throws FormatException.
            documentAsync.ExpirationDate = DateTime.UtcNow.AddDays(Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["DocumentAsyncTTL"]));
            documentAsync.ProcessingFinished = true;

            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner> ownersDocument = new CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner>();

            // Message and BuyerDossier each add one owner whose code is the unsuffixed
            // UniqueIdentifier. Any other type leaves the owner list empty.
            switch (Input.DocumentAsyncType)
            {
                case DocumentAsyncTypeEnum.Message:
                    ownersDocument.Add(new Fenlalio.CommonLibrary.Entities.Common.Owner { Code = Input.UniqueIdentifier, OwnerType = "Message" });
                    break;
                case DocumentAsyncTypeEnum.BuyerDossier:
                    ownersDocument.Add(new Fenlalio.CommonLibrary.Entities.Common.Owner { Code = Input.UniqueIdentifier, OwnerType = "BuyerDossier" });
                    break;
                default:
                    break;
            }
            string returnedValue = null;

            returnedValue = archiveClient.RetrieveZIPAsyncFileURLParametersByDocument(filesInfoArray, Input.FileName, uniqueIdentifier);

            // Removes every "?" and keeps the text before the first "&", so "?fileId=abc&x=1"
            // becomes "fileId=abc".
            var splitreturnedValue = returnedValue.Replace("?", "").Split('&')[0];
            
            // Takes the text after the first "=", which gives "abc" in the example above. A
            // segment without "=" throws IndexOutOfRangeException, and a null return value throws
            // at the Replace call.
            var fileId = splitreturnedValue.Split('=')[1];

            // An empty value, as from "?fileId=&x=1", skips both document creation and
            // persistence.
            if (!string.IsNullOrEmpty(fileId))
            {
                // Required joins an ambient transaction or starts a new one. If creating the
                // document or persisting throws, Complete is never reached and the scope does not
                // commit.
                using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    // The child transaction is built with this transaction as its parent and is
                    // disposed after use.
                    using (var createDoc = new CreateAsyncDocumentBusinessTransaction(this))
                    {
                        createDoc.Input = new CreateAsyncDocumentBusinessTransactionInput();
                        // The ZIP suffix is appended here, so "report" is stored as "report.zip",
                        // and the size is recorded as 0.
                        createDoc.Input.FileName = Input.FileName + ".zip";
                        createDoc.Input.FileSize = 0;
                        createDoc.Input.FileId = fileId;
                        createDoc.Input.Owners = ownersDocument;
                        createDoc.Execute();

                        documentAsync.DocumentGenerated = createDoc.Output.Document;
                    }

                    // Persist runs after the generated document is linked, inside the same scope.
                    documentAsync.Persist();
                    transactionScope.Complete();
                }
            }

			var eventDescription = "Fenlalio.CommonLibrary.EntitiesBase.Helpers.CommonLibrarySentences.EventsMessages.SystemGenerateDocumentAsynchronousZip";
			SetEventDescription(eventDescription);

			// This is the same parse as fileId, so the identifier is set even when it is empty and
			// no document was created.
			var documentId = splitreturnedValue.Split('=')[1];
			SetDocumentIdentifier(documentId);

			SetDocumentType("Document");
        }
    }
}
