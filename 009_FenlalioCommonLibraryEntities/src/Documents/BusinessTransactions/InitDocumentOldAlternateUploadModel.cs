/*
 * Prepares the model for the old alternate upload screen: the blacklisted file extensions from the
 * community document client and the storage type to use. ExecuteInternal asks GetBlackList for the
 * extensions, and GetBlackList copies each client-side entry into the library's own FileExtension.
 * When the input gives no storage type, "File" is used. The abstract class holds the name, Input,
 * Output and credit handling, while the concrete class supplies ExecuteInternal itself. Input must
 * be set before execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Community.Document.Client;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// Generated Business Transaction InitDocumentOldAlternateUploadModel
    /// </summary>
    public abstract class InitDocumentOldAlternateUploadModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false for the billable flag.
        /// </summary>
        public InitDocumentOldAlternateUploadModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitDocumentOldAlternateUploadModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets callers supply their own transaction name and billable flag.
        /// </summary>
        public InitDocumentOldAlternateUploadModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        public InitDocumentOldAlternateUploadModelBusinessTransactionInput Input { get; set; }
        public InitDocumentOldAlternateUploadModelBusinessTransactionOuput Output { get; set; }
        

        #region credit handling
        /// <summary>
        /// Credits an event named after the transaction with "Event" appended, using
        /// CreditInfoDetail as the detail or the UniqueId text when that detail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    }

    /// <summary>
    /// Class containing the logic of the defined business transaction
    /// </summary>
    public class InitDocumentOldAlternateUploadModelBusinessTransaction : InitDocumentOldAlternateUploadModelBusinessTransactionGenerated
    {
        public InitDocumentOldAlternateUploadModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo through the fixed-name,
        /// non-billable base constructor.
        /// </summary>
        public InitDocumentOldAlternateUploadModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitDocumentOldAlternateUploadModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Output is created fresh, so an earlier run leaves nothing behind.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitDocumentOldAlternateUploadModelBusinessTransactionOuput();
            // The blacklist is fetched on every run, whatever the input holds, so each execution
            // makes one call to DocClient.
            Output.BlackList = GetBlackList();

            // A null or empty StorageType falls back to "File"; any other value, such as
            // "Database", is passed through unchanged.
            if (string.IsNullOrEmpty(Input.StorageType))
            {
                Output.StorageType = "File";
            }
            else
            { 
                Output.StorageType = Input.StorageType;
            }

        }

        /// <summary>
        /// Never returns null: when the client returns no array, the result is an empty list.
        /// Otherwise the entries keep the client's order and are copied into the library's
        /// FileExtension type.
        /// </summary>
        public CustomList<FileExtension> GetBlackList()
        {
            CustomList<FileExtension> entries = new CustomList<FileExtension>();
            // The lookup is scoped by the login company code and the responsible user of the
            // current context.
            AlneDex.Community.Document.Client.FileExtension[] resultEntries = DocClient.FileExtensionBlackList(CurrentContext.LoginCompanyCode, CurrentContext.ResponsibleUser);
            
            if (resultEntries != null)
            {
                foreach (AlneDex.Community.Document.Client.FileExtension resultEntry in resultEntries)
                {
                    FileExtension newResultEntry = new FileExtension();
                    newResultEntry.Code = resultEntry.Code;
                    newResultEntry.Extension = resultEntry.Extension;
                    newResultEntry.Icon = resultEntry.Icon;
                    newResultEntry.Id = resultEntry.Id;
                    newResultEntry.Name = resultEntry.Name;
                    newResultEntry.Restricted = resultEntry.Restricted;

                    entries.Add(newResultEntry);
                }
            }

            return entries;
        }

    }

    /// <summary>
    /// InitDocumentOldAlternateUploadModel Business Transaction Input Generated
    /// </summary>
    public class InitDocumentOldAlternateUploadModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// StorageType is the only input that ExecuteInternal reads, and it may be null or empty.
        /// </summary>
        public bool SaveToCompanyDocs { get; set; }
        public CustomList<string> CustomOwnerCodes { get; set; }
        public CustomList<string> CustomOwnerTypes { get; set; }
        public string StorageType { get; set; }
        public string ProcessCodeBuyer { get; set; }
        public string ProcessCodeSupplier { get; set; }
        public string ControllerInitActionName { get; set; }

    }

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class InitDocumentOldAlternateUploadModelBusinessTransactionInput : InitDocumentOldAlternateUploadModelBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// InitDocumentOldAlternateUploadModel Business Transaction Output Generated
    /// </summary>
    public class InitDocumentOldAlternateUploadModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// ExecuteInternal sets only BlackList and StorageType. The file, owner and process-code
        /// properties keep their defaults here, even where Input holds matching values.
        /// </summary>
        public Document Document { get; set; }
        public string StorageType { get; set; }
        public bool? OverrideFile { get; set; }
        public bool? SignedFile { get; set; }
        public string NewFileName { get; set; }
        public string MasterFileName { get; set; }
        public CustomList<FileExtension> BlackList { get; set; }
        public string ProcessCodeBuyer { get; set; }
        public string ProcessCodeSupplier { get; set; }
        public bool? SaveToCompanyDocs { get; set; }
        public CustomList<string> CustomOwnerCodes { get; set; }
        public CustomList<string> CustomOwnerTypes { get; set; }

    }

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class InitDocumentOldAlternateUploadModelBusinessTransactionOuput : InitDocumentOldAlternateUploadModelBusinessTransactionOuputGenerated
    {
    }
}
