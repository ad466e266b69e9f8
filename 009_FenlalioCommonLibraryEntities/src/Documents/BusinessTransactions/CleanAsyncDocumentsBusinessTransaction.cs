/*
 * Removes expired asynchronous documents. Each expired record has its physical files deleted
 * through ClientArchive when the record allows it, and is then flagged for deletion in the
 * repository. The archive key location comes from the document's unique identifier, has the
 * message id appended for message documents, and always ends with a backslash. The generated base
 * names the transaction, holds the empty Input and the Output flag, and reports credit usage.
 */
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CleanAsyncDocumentsBusinessTransaction : CleanAsyncDocumentsBusinessTransactionGenerated
    {
        public CleanAsyncDocumentsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CleanAsyncDocumentsBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CleanAsyncDocumentsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Every expired record is flagged for deletion whether or not its physical files were
        /// erased. An exception thrown during the loop stops it and leaves Sucess at its default of
        /// false.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CleanAsyncDocumentsBusinessTransactionOuput();

            var expiredDocuments = DocumentAsync.Repository.GetAllExpiredAsyncDocuments();
            foreach (var doc in expiredDocuments)
            {
                if (doc.CanErasePhysicalDocument)
                {
                    // A new ClientArchive is created for each erasable document.
                    ClientArchive archieve = new ClientArchive();

                    string keyLocation = null;

                    switch (doc.DocumentType)
                    {
                        case DocumentAsyncTypeEnum.Message:
                            // For example, identifier ABC with message id 7 gives ABC_7, which
                            // becomes ABC_7\ once the backslash is appended.
                            keyLocation = string.Format("{0}_{1}", doc.DocumentUniqueIdentifier, doc.MessageId);
                            break;
                        default:
                            keyLocation = doc.DocumentUniqueIdentifier;
                            break;
                    }


                    // The trailing backslash is added for every document type, including the
                    // default branch.
                    keyLocation += @"\";

                    archieve.DeleteAsyncFiles(doc.FileId, keyLocation);
                }

                // Runs for every expired record, including those whose files were kept.
                DocumentAsync.Repository.SetDocumentAsyncToBeDeleted(doc.Id);
            }

            // True only when every expired record was processed without an exception.
            Output.Sucess = true;
        }
    }

    /// <summary>
    /// The transaction takes no input values and selects expired records from the repository
    /// itself.
    /// </summary>
    public class CleanAsyncDocumentsBusinessTransactionInputGenerated
    {
    }

    public class CleanAsyncDocumentsBusinessTransactionInput : CleanAsyncDocumentsBusinessTransactionInputGenerated
    {
    }

    public class CleanAsyncDocumentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Sucess { get; set; }

    }

    public class CleanAsyncDocumentsBusinessTransactionOuput : CleanAsyncDocumentsBusinessTransactionOuputGenerated
    {
    }

    public abstract class CleanAsyncDocumentsBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public CleanAsyncDocumentsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.CleanAsyncDocuments", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CleanAsyncDocumentsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public CleanAsyncDocumentsBusinessTransactionInput Input { get; set; }

        public CleanAsyncDocumentsBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to UniqueId when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

}
