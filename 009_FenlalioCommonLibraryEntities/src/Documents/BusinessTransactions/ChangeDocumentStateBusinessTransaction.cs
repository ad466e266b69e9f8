/*
 * Sets the state of every file record that shares a file hash name, and copies that state onto
 * each file's document unless the document is archived. ExecuteInternal loads the files, then
 * updates and persists each file and its document inside one transaction scope. It reports Success
 * only after that scope has completed. The generated base names the transaction, holds Input and
 * Output, and handles credit reporting.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class ChangeDocumentStateBusinessTransaction : ChangeDocumentStateBusinessTransactionGenerated
    {
        public ChangeDocumentStateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public ChangeDocumentStateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ChangeDocumentStateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Success stays false when FileId is null or empty or when no file matches the hash name,
        /// and becomes true only after all updates have been committed.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new ChangeDocumentStateBusinessTransactionOuput
                         {
                             Success = false
                         };

            if (!String.IsNullOrEmpty(Input.FileId))
            {
                // A hash name lookup can return several file records, and each one is updated.
                var doc = File.Repository.GetFileByFileHashName(Input.FileId);
                if (doc != null && doc.Count > 0)
                {
                    // All persists share one ambient transaction, so a failure on any file
                    // discards the updates to the others, and disposing the scope without Complete
                    // rolls everything back.
                    using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                    {
                        foreach (var file in doc)
                        {
                            // The file state is always overwritten with the input value, even when
                            // its document is archived.
                            file.State = Input.FileState;
                            // An archived document keeps its state. Otherwise only Pending,
                            // Available and Error are copied across, and any other file state
                            // leaves the document state as it was.
                            if (file.DocumentFile.State != DocumentStateEnum.Archived)
                            {
                                if (file.State == FileStateEnum.Pending)
                                {
                                    file.DocumentFile.State = DocumentStateEnum.Pending;
                                }
                                else if (file.State == FileStateEnum.Available)
                                {
                                    file.DocumentFile.State = DocumentStateEnum.Available;
                                }
                                else if (file.State == FileStateEnum.Error)
                                {
                                    file.DocumentFile.State = DocumentStateEnum.Error;
                                }
                            }

                            // Both entities are persisted even when the document state was left
                            // unchanged.
                            file.Persist();
                            file.DocumentFile.Persist();
                        }

                        scope.Complete();
                    }

                    // Success is set only after the scope is disposed, so an exception during
                    // persist or commit leaves it false.
                    Output.Success = true;
                }
            }
        }
    }

    public class ChangeDocumentStateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// FileId is the hash name used for the lookup, and a null or empty value skips all work.
        /// </summary>
        public string FileId { get; set; }

        public FileStateEnum FileState { get; set; }
    }

    public class ChangeDocumentStateBusinessTransactionInput : ChangeDocumentStateBusinessTransactionInputGenerated
    {
    }

    public class ChangeDocumentStateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Success { get; set; }
    }

    public class ChangeDocumentStateBusinessTransactionOuput : ChangeDocumentStateBusinessTransactionOuputGenerated
    {
    }

    public abstract class ChangeDocumentStateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public ChangeDocumentStateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.ChangeDocumentState", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public ChangeDocumentStateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ChangeDocumentStateBusinessTransactionInput Input { get; set; }

        public ChangeDocumentStateBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Uses the same credit event pattern as the other document transactions, falling back
            // to UniqueId when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

}
