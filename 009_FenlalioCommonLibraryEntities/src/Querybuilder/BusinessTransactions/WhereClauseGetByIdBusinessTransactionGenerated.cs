/*
 * Fetches one WhereClause by Id through WhereClauseGenerated.Repository and reports a credit event
 * for the call. The caller sets Input with the Id and optional audit flag. ExecuteInternal builds
 * a new Output and places the repository's single result in QueryResult. CreditQueueManagement
 * passes the transaction's name, company, user and detail to EventCreditManagementHelper.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class WhereClauseGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Default Constructor using the standard BT name, not billable.
        /// </summary>
        public WhereClauseGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.WhereClauseGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Constructor where you control the name of the BT as well as Credit Billing Information.
        /// </summary>
        public WhereClauseGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion Constructors

        #region Input, Output and Declared Variables

        public WhereClauseGetByIdBusinessTransactionInput Input { get; set; }
        public WhereClauseGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion Input, Output and Declared Variables

        #region Execution Methods

        /// <summary>
        /// Input must be assigned before this runs, or the property reads throw
        /// NullReferenceException. An unset Id reaches GetById as its default value of 0.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new WhereClauseGetByIdBusinessTransactionOuput();
            Output.QueryResult = WhereClauseGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // With the default constructor, the event name becomes
            // CommonLibrary.Querybuilder.WhereClauseGetByIdEvent. The detail argument falls back
            // to UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion Execution Methods
    }
}
