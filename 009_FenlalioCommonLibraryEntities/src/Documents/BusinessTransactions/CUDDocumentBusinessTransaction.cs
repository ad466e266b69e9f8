/*
 * Extends the Document save by logging every signature removed from an updated document. Before
 * the save runs, it looks up each removed signature by id and prepares a BTLog for it. It then
 * calls the generated ExecuteInternal to persist the changes. It writes the prepared entries only
 * after that call returns.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions 
{
    public class CUDDocumentBusinessTransaction : CUDDocumentBusinessTransactionGenerated
    {
        public CUDDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the application, session and process info of an existing transaction, keeping the
        /// fixed name and isBillable false.
        /// </summary>
        public CUDDocumentBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Wraps the generated save so that signature-removal logs are built before the save and
        /// written after it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Collects the logs in memory so that nothing is written if the save throws.
            List<BTLog> BTLogs = new List<BTLog>();
            // Set as soon as any updated document reports removed signature ids, even if the id
            // list turns out empty. In that case the write loop below has nothing to do.
            bool documentsSignaturesRemoved = false;
            // Switches off the base class's log creation for this run; this method creates its own
            // entries.
            this.ShouldCreateLog = false;
            try
            {

                if (Input.EntitiesToUpdate != null)
                {
                    Signature signature;
                    foreach (Document document in Input.EntitiesToUpdate)
                    {
                        // Only updates are checked; created or deleted documents never produce a
                        // removal log.
                        if(document.SignaturesRemovedIdsFilled)
                        {
                            documentsSignaturesRemoved = true;
                            foreach(long id in document.Signatures.RemovedIds)
                            {
                               // Each signature is read before base.ExecuteInternal persists the
                               // update, so its identifier and class name are available for the
                               // log. For example, a document whose removed ids are 5 and 9 yields
                               // two BTLogs.
                               signature = SignatureGenerated.Repository.GetById(id);
                               BTLogs.Add(this.CreateBTLog("CommonLibrary.Documents.CUDDocument.RemoveSignature", null, signature.UniqueIdentifier, signature.ClassName));
                            }                                
                        }
                    }
                }               
                // Performs the actual save of creates, updates and deletes for all input
                // documents.
                base.ExecuteInternal();
                // The entries are written once the save has succeeded.
                if (documentsSignaturesRemoved)
                {
                    foreach (BTLog btLog in BTLogs)
                    {
                        this.CreateBTLogEntry(btLog);
                    }
                }
            }
            catch (Exception)
            { throw;}
        }
    }
}
