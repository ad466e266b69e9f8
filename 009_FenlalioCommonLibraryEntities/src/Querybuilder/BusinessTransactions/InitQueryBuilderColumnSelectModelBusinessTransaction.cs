/*
 * Produces the output model for the query builder's column selection step. That model holds
 * BomDescriptor entries, a selected main BomDescriptor with its name, and SelectedColumn paths.
 * Running the transaction replaces Output with a new instance and sets none of those properties,
 * so they stay null until something else assigns them. The generated base holds Input, Output and
 * credit reporting, and the concrete class adds constructors, one of which takes its context from
 * a parent transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class InitQueryBuilderColumnSelectModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name CommonLibrary.Querybuilder.InitQueryBuilderColumnSelectModel, not billable.
        /// </summary>
        public InitQueryBuilderColumnSelectModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Querybuilder.InitQueryBuilderColumnSelectModel", applicationInfo, sessionInfo, processInfo, false)
        {
           
           	SetEventInfo();
        }

        public InitQueryBuilderColumnSelectModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public InitQueryBuilderColumnSelectModelBusinessTransactionInput Input { get; set; }

        public InitQueryBuilderColumnSelectModelBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Any Output from an earlier run is discarded, because a fresh object is assigned each
        /// time.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitQueryBuilderColumnSelectModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // The credit event is Name plus Event, for example
            // CommonLibrary.Querybuilder.InitQueryBuilderColumnSelectModelEvent. The detail falls
            // back to UniqueId when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    public class InitQueryBuilderColumnSelectModelBusinessTransaction : InitQueryBuilderColumnSelectModelBusinessTransactionGenerated
    {
        public InitQueryBuilderColumnSelectModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
        
        /// <summary>
        /// Shares the parent's application, session and process info while keeping the default name
        /// and billing flag.
        /// </summary>
        public InitQueryBuilderColumnSelectModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }
            
        public InitQueryBuilderColumnSelectModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }

    #region InitQueryBuilderColumnSelectModelBusinessTransactionInput

    public class InitQueryBuilderColumnSelectModelBusinessTransactionInputGenerated 
	{
		public string ControllerInitActionName { get; set; }
    }

    public class InitQueryBuilderColumnSelectModelBusinessTransactionInput : InitQueryBuilderColumnSelectModelBusinessTransactionInputGenerated 
	{
    }

    #endregion InitQueryBuilderColumnSelectModelBusinessTransactionInput

    #region InitQueryBuilderColumnSelectModelBusinessTransactionOuput

    public class InitQueryBuilderColumnSelectModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<Entities.Querybuilder.BomDescriptor> BomDescriptors { get; set; }
		/// <summary>
		/// SelectedMainBom holds the descriptor itself and SelectedMainBomName holds a separate
		/// string, and nothing here keeps the two in step.
		/// </summary>
		public Entities.Querybuilder.BomDescriptor SelectedMainBom { get; set; }
		public string SelectedMainBomName { get; set; }
		public CustomList<Entities.Querybuilder.SelectedColumn> SelectedPaths { get; set; }
    }

    public class InitQueryBuilderColumnSelectModelBusinessTransactionOuput : InitQueryBuilderColumnSelectModelBusinessTransactionOuputGenerated
    {
    }

    #endregion InitQueryBuilderColumnSelectModelBusinessTransactionOuput
}
