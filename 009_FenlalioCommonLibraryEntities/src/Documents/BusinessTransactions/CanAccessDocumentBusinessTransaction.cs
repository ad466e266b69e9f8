/*
 * Decides whether a caller may reach a stored file by comparing the owner pairs in the input with
 * the owners recorded on every document that shares the file hash name. The concrete class runs
 * the check in ExecuteInternal. The abstract generated base fixes the transaction name, holds
 * Input and Output, and reports credit usage. Input carries the file identifier and two parallel
 * owner lists, and Output exposes one flag that starts false and is only ever set to true.
 */
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CanAccessDocumentBusinessTransaction : CanAccessDocumentBusinessTransactionGenerated
    {
        public CanAccessDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process context from the parent transaction, so the
        /// child runs in the caller's context.
        /// </summary>
        public CanAccessDocumentBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CanAccessDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Access is granted when any document owner matches an Owners entry and the OwnerTypes
        /// entry at the same index. For example, Owners ["A","B"] with OwnerTypes ["X","Y"] grants
        /// access to a document owned by B of type Y, but not by B of type X.
        /// </summary>
        protected override void ExecuteInternal()
        {
            ClientArchive ca = new ClientArchive();
            this.Output = new CanAccessDocumentBusinessTransactionOuput
                              {
                                  // Default Access i set to false.
                                  CanAccess = false
                              };

            // A null or empty result skips the loops and leaves CanAccess false.
            var documents = Document.Repository.GetOwnersByFileHashName(Input.FileId);

            if ((documents != null) && (documents.Count > 0))
            {
                foreach (var document in documents)
                {
                    // Owners drives the loop and OwnerTypes is read at the same index, so
                    // OwnerTypes must hold at least as many entries as Owners.
                    for (int i = 0; i < Input.Owners.Count; i++)
                    { 
                        // string.CompareTo uses culture-sensitive comparison, so a match means
                        // equal under the current culture rather than ordinal equality.
                        if (Input.Owners[i].CompareTo(document.OwnerCode) == 0 && Input.OwnerTypes[i].CompareTo(document.OwnerType) == 0)
                        {
                            // Found match Allow Access.
                            this.Output.CanAccess = true;
                            // Break leaves only the inner loop, and later documents are still
                            // visited, but nothing sets CanAccess back to false once it is true.
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// FileId is matched against document file hash names, and Owners and OwnerTypes are read as
    /// aligned pairs.
    /// </summary>
    public class CanAccessDocumentBusinessTransactionInputGenerated
    {
        public string FileId { get; set; }

        public CustomList<string> Owners { get; set; }

        public CustomList<string> OwnerTypes { get; set; }
    }

    public class CanAccessDocumentBusinessTransactionInput : CanAccessDocumentBusinessTransactionInputGenerated
    {
    }
    public class CanAccessDocumentBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool CanAccess { get; set; }
    }
    public class CanAccessDocumentBusinessTransactionOuput : CanAccessDocumentBusinessTransactionOuputGenerated
    {
    }

    public abstract class CanAccessDocumentBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public CanAccessDocumentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("Documents.CanAccessDocument", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CanAccessDocumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public CanAccessDocumentBusinessTransactionInput Input { get; set; }

        public CanAccessDocumentBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Raises the credit event named Name plus "Event", with CreditInfoDetail as detail
            // unless it is null or whitespace, in which case the UniqueId text is used.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

}
