/*
 * Reads all SelectedColumn records through SelectedColumnGenerated.Repository and reports a credit
 * event for the call. The caller assigns Input first. ExecuteInternal then builds a new Output and
 * fills its QueryResult from the repository. CreditQueueManagement hands the transaction's name,
 * company, user and detail to EventCreditManagementHelper.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class SelectedColumnGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Default Constructor using the standard BT name, not billable.
        /// </summary>
        public SelectedColumnGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.SelectedColumnGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Constructor where you control the name of the BT as well as Credit Billing Information.
        /// </summary>
        public SelectedColumnGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion Constructors

        #region Input, Output and Declared Variables

        public SelectedColumnGetAllBusinessTransactionInput Input { get; set; }
        public SelectedColumnGetAllBusinessTransactionOuput Output { get; set; }

        #endregion Input, Output and Declared Variables

        #region Execution Methods

        /// <summary>
        /// Input must be assigned before this runs, or reading GetAuditFields throws
        /// NullReferenceException. Any Output from an earlier run is replaced, not reused.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new SelectedColumnGetAllBusinessTransactionOuput();
            Output.QueryResult = SelectedColumnGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // With the default constructor, the event name becomes
            // CommonLibrary.Querybuilder.SelectedColumnGetAllEvent. The last argument falls back
            // to UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion Execution Methods
    }
}
