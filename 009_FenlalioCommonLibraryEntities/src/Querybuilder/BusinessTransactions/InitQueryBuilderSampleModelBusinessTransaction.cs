/*
 * Loads the lists of values for the query builder's filter settings: one built from FilterTypeEnum
 * and one from FilterOperatorEnum, both through LovHelper.LoadLov. ExecuteInternal creates a new
 * Output and assigns the two lists to it. The rest follows the common query builder transaction
 * pattern: a fixed default name, credit reporting under Name plus Event, and constructors that can
 * copy a parent's context.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class InitQueryBuilderSampleModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name CommonLibrary.Querybuilder.InitQueryBuilderSampleModel, not billable.
        /// </summary>
        public InitQueryBuilderSampleModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Querybuilder.InitQueryBuilderSampleModel", applicationInfo, sessionInfo, processInfo, false)
        {
           
           	SetEventInfo();
        }

        public InitQueryBuilderSampleModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public InitQueryBuilderSampleModelBusinessTransactionInput Input { get; set; }

        public InitQueryBuilderSampleModelBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Reads nothing from Input, so it runs even when Input is unset. Both lists are produced
        /// by LoadLov from the enum types alone, and each run replaces any earlier Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitQueryBuilderSampleModelBusinessTransactionOuput();
            Output.FilterTypes = Helpers.LovHelper.LoadLov<Entities.Querybuilder.FilterTypeEnum>();
            Output.FilterOperators = Helpers.LovHelper.LoadLov<Entities.Querybuilder.FilterOperatorEnum>();
        }

        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail when it has non-whitespace text, otherwise UniqueId,
            // for the event CommonLibrary.Querybuilder.InitQueryBuilderSampleModelEvent under the
            // default name.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    public class InitQueryBuilderSampleModelBusinessTransaction : InitQueryBuilderSampleModelBusinessTransactionGenerated
    {
        public InitQueryBuilderSampleModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
        
        /// <summary>
        /// Uses the parent's application, session and process info, with the default name and not
        /// billable.
        /// </summary>
        public InitQueryBuilderSampleModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }
            
        public InitQueryBuilderSampleModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }

    #region InitQueryBuilderSampleModelBusinessTransactionInput

    public class InitQueryBuilderSampleModelBusinessTransactionInputGenerated 
	{
		public string ControllerInitActionName { get; set; }
    }

    public class InitQueryBuilderSampleModelBusinessTransactionInput : InitQueryBuilderSampleModelBusinessTransactionInputGenerated 
	{
    }

    #endregion InitQueryBuilderSampleModelBusinessTransactionInput
}
