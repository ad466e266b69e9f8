/*
 * Reads all WhereClause records through WhereClauseGenerated.Repository and reports a credit event
 * for the call. The caller sets Input, which here carries only the audit flag. ExecuteInternal
 * creates a fresh Output and fills its QueryResult with the repository's list.
 * CreditQueueManagement forwards the name, company, user and detail to
 * EventCreditManagementHelper.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class WhereClauseGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Default Constructor using the standard BT name, not billable.
        /// </summary>
        public WhereClauseGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.WhereClauseGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Constructor where you control the name of the BT as well as Credit Billing Information.
        /// </summary>
        public WhereClauseGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion Constructors

        #region Input, Output and Declared Variables

        public WhereClauseGetAllBusinessTransactionInput Input { get; set; }
        public WhereClauseGetAllBusinessTransactionOuput Output { get; set; }

        #endregion Input, Output and Declared Variables

        #region Execution Methods

        /// <summary>
        /// Input must be assigned beforehand, or reading GetAuditFields throws
        /// NullReferenceException. A previous Output is discarded on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new WhereClauseGetAllBusinessTransactionOuput();
            Output.QueryResult = WhereClauseGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // With the default constructor, the event name becomes
            // CommonLibrary.Querybuilder.WhereClauseGetAllEvent. The last argument uses UniqueId
            // as text whenever CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion Execution Methods
    }
}
