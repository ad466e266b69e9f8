using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// BusinessTransaction that deletes documents by setting their archived state.
    /// This BusinessTransaction is generated. It cannot be modified.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DeleteDocumentsBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DeleteDocumentsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DeleteDocuments", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo runs here and again in every derived constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The VB type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>

        public DeleteDocumentsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
           SetEventInfo();
        }

        /// <summary>
        /// BusinessTransaction input information
        /// </summary>
        public DeleteDocumentsBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// BusinessTransaction output information
        /// </summary>
        public DeleteDocumentsBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Credit queue management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit event name is Name with "Event" appended. When CreditInfoDetail is null,
            // empty or whitespace, UniqueId is sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    /// <summary>
    /// BusinessTransaction that deletes documents by setting their archived state.
    /// This is the specialized template class in which custom changes can be implemented.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DeleteDocumentsBusinessTransaction : DeleteDocumentsBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DeleteDocumentsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="parent">The parent BusinessTransaction</param>
        public DeleteDocumentsBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The VB type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>

        public DeleteDocumentsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Executes the main logic of the BusinessTransaction
        /// Alter document list archive state .
        /// </summary>
        protected override void ExecuteInternal()
        {
            // This flag becomes true only after the transaction scope has been disposed, so a
            // failure while committing is logged as FAILED.
            bool isSuccess = false;
            string errorMessage = null;
            // Log entries in this list are stamped with the outcome in finally. With nothing
            // added, the loop writes no logs.
            List<Fenlalio.CommonLibrary.Entities.Logging.BTLog> BTLogs = new List<Fenlalio.CommonLibrary.Entities.Logging.BTLog>();
            try
            {
                Output = new DeleteDocumentsBusinessTransactionOuput();
                // Success starts as false so that a caller reading Output after an exception does
                // not see a stale true.
                Output.Success = false;

                // Required joins an ambient transaction if one exists. In that case the archive
                // change commits or rolls back together with the outer transaction.
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    // Input must be set before execution. All ids go to the repository in one call
                    // as a single record.
                    Collections.EntityIdListDataRecord idListDataRecord = new Collections.EntityIdListDataRecord(Input.Ids);
                    DocumentGenerated.Repository.DocumentSetArchivedState(idListDataRecord);
                    // Success is set before Complete. It means the repository call returned, while
                    // isSuccess below also covers the commit.
                    Output.Success = true;
                    //No events available
                    ts.Complete();
                }
                isSuccess = true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                // Rethrowing with throw keeps the original stack trace. The message is kept only
                // for the log entries.
                throw;
            }
            finally
            {
                foreach (Fenlalio.CommonLibrary.Entities.Logging.BTLog btLog in BTLogs)
                {
                    // This runs on both success and failure, so every collected log gets a result
                    // and, on failure, the exception message.
                    btLog.Result = isSuccess ? Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum.SUCCEEDED : Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum.FAILED;
                    btLog.FailureReason = errorMessage;
                    CreateBTLogEntry(btLog);
                }
            }


        }

    }

    /// <summary>
    /// BusinessTransaction Input for DeleteDocuments
    /// This is the Input class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DeleteDocumentsBusinessTransactionInputGenerated
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<long> Ids { get; set; }

        public Fenlalio.CommonLibrary.Entities.Common.KeyValuePair Parent { get; set; }

    }



    /// <summary>
    /// BusinessTransaction Input for DeleteDocuments
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DeleteDocumentsBusinessTransactionInput : DeleteDocumentsBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// BusinessTransaction Output for DeleteDocuments
    /// This is the Output class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DeleteDocumentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// true if there are no errors
        /// </summary>
        public bool Success { get; set; }

    }


    /// <summary>
    /// BusinessTransaction Output for DeleteDocuments
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DeleteDocumentsBusinessTransactionOuput : DeleteDocumentsBusinessTransactionOuputGenerated
    {
    }

}
