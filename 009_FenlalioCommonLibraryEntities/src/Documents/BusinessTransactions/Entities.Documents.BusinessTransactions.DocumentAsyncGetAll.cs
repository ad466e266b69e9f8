using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// BusinessTransaction that gets all Documents.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DocumentAsyncGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DocumentAsyncGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocumentAsyncGetAll", applicationInfo, sessionInfo, processInfo, false)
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
        public DocumentAsyncGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller sets the name and billable flag, unlike the constructor above, which
            // passes isBillable as false.
            SetEventInfo();
        }

        /// <summary>
        /// BusinessTransaction input information
        /// </summary>
        public DocumentAsyncGetAllBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// BusinessTransaction output information
        /// </summary>
        public DocumentAsyncGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the main logic of the BusinessTransaction
        /// Get all Documents .
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced on every execution, so a reused instance does not keep an earlier
            // result.
            Output = new DocumentAsyncGetAllBusinessTransactionOuput();
            // This reads through the DocumentAsync repository, not the Document one.
            // GetAuditFields is passed through unchanged, including null.
            Output.QueryResult = DocumentAsyncGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        #region background processes management

        /// <summary>
        /// Credit queue management
        /// </summary>         
        protected override void CreditQueueManagement()
        {
            // The credit event name is Name with "Event" appended, for example
            // "CommonLibrary.Documents.DocumentAsyncGetAllEvent". UniqueId replaces a blank
            // CreditInfoDetail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion background processes management
    }

    /// <summary>
    /// BusinessTransaction that gets all Documents.
    /// This is the specialized template class in which custom changes can be implemented.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DocumentAsyncGetAllBusinessTransaction : DocumentAsyncGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DocumentAsyncGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="parent">The parent BusinessTransaction</param>
        public DocumentAsyncGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The nested instance gets the parent's context but keeps the fixed name and is never
            // billable.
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
        public DocumentAsyncGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }

    /// <summary>
    /// BusinessTransaction Input for DocumentAsyncGetAll
    /// This is the Input class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DocumentAsyncGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// This is nullable, so the repository can tell "not specified" apart from an explicit
        /// false.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

}
