/*
 * Checks whether the requested documents are usable, and promotes pending ones whose file already
 * exists in the archive. ExecuteInternal reads all states in one repository query, walks the rows
 * in result order, and stops at the first document that blocks, recording its name and whether it
 * is in error. Promotions made before that point are saved in one call. Each archive check opens
 * and disposes its own ArchiveServiceClient.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Usings

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Archive;

    #endregion Usings

    /// <summary>
    /// Business Transaction which returns if the documents are available. Found in: "CommonLibrary.Documents.DocumentsAvailable"
    /// </summary>
    /// <remarks>This business transaction is generated once, any change will persist until manually removed</remarks>
	public class DocumentsAvailableBusinessTransaction : DocumentsAvailableBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        /// The base constructor has already called SetEventInfo, so each construction calls it
        /// twice.
        /// </summary>
        public DocumentsAvailableBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public DocumentsAvailableBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the Business Transaction "DocumentsAvailableBusinessTransaction"
        /// </summary>
        public DocumentsAvailableBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructor

        #region protected Methods

        protected override void ExecuteInternal()
        {
            Output = new DocumentsAvailableBusinessTransactionOuput();
            // Both flags start false so that an early return still gives a defined answer: with a
            // null or empty id list, AllAvailable stays false.
            Output.AllAvailable = false;
            Output.ContainCorruptedFiles = false;

            EntityList<Document> documentList = new EntityList<Document>();

            if (Input.DocumentIds != null && Input.DocumentIds.Count > 0)
            {
                // Assumed true once there is something to check, and cleared only by the first
                // blocking document.
                Output.AllAvailable = true;

                EntityIdListDataRecord idList = new EntityIdListDataRecord();
                idList.AddRange(Input.DocumentIds);

                PagedList<DocumentAvailableGetByIdsQueryResultSet> documentResult = DocumentGenerated.Repository.DocumentAvailableGetByIds(idList);
                foreach (DocumentAvailableGetByIdsQueryResultSet availableDoc in documentResult)
                {
                    // Null rows and documents that are already Available or Archived pass without
                    // any change.
                    if (availableDoc != null && availableDoc.State != DocumentStateEnum.Available && availableDoc.State != DocumentStateEnum.Archived)
                    {
                        // Only Pending documents get an archive check. A Pending one whose file is
                        // missing falls through and blocks like any other state.
                        if (availableDoc.State == DocumentStateEnum.Pending && IsFileAvailableInArchive(availableDoc.FileId, availableDoc.KeyLocation))
                        {
                            Document doc = DocumentGenerated.Repository.GetById(availableDoc.Id);
                            doc.State = DocumentStateEnum.Available;
                            // The document and its file are both switched; the change stays in
                            // memory until the Save after the loop.
                            doc.File.State = FileStateEnum.Available;
                            documentList.Add(doc);

                            continue;
                        }

                        // Receives the name of the blocking document.
                        Output.UnavailableFileName = DocumentGenerated.Repository.GetDocumentStateById(availableDoc.Id).Name;
                        Output.AllAvailable = false;

                        if (availableDoc.State == DocumentStateEnum.Error)
                        {
                            Output.ContainCorruptedFiles = true;
                        }

                        // Stops at the first blocker, so later documents are neither checked nor
                        // promoted. Example: rows Pending (file in archive), Error, Pending give
                        // one promoted document, AllAvailable false, ContainCorruptedFiles true,
                        // and the third row untouched.
                        break;
                    }
                }

                // Runs even when a blocker ended the loop, so documents promoted before it are
                // still saved.
                if (documentList.Count > 0)
                {
                    DocumentGenerated.Repository.Save(documentList);
                }
            }
        }

        private bool IsFileAvailableInArchive(string fileId, string location)
        {
            using (ArchiveServiceClient client = new ArchiveServiceClient())
            {
               return client.FileExists(fileId, location);
            }
        }

        #endregion
    }
}
