/*
 * Loads every CustomQuery through the repository's GetAll and returns them in Output.QueryResult.
 * The caller sets Input, whose nullable GetAuditFields flag is handed to GetAll unchanged, and
 * then runs the transaction. ExecuteInternal replaces Output on every run. Credit reporting
 * follows the same pattern as the other query builder transactions and names the event after the
 * transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class CustomQueryGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name CommonLibrary.Querybuilder.CustomQueryGetAll, not billable.
        /// </summary>
        public CustomQueryGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Querybuilder.CustomQueryGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
           
           	SetEventInfo();
        }

        public CustomQueryGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public CustomQueryGetAllBusinessTransactionInput Input { get; set; }

        public CustomQueryGetAllBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Input must be set first, because a null Input throws when GetAuditFields is read. Output
        /// is created before the repository call, so if GetAll throws, Output is left holding a
        /// fresh object with no QueryResult.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CustomQueryGetAllBusinessTransactionOuput();
            Output.QueryResult = Entities.Querybuilder.CustomQueryGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event, for example
            // CommonLibrary.Querybuilder.CustomQueryGetAllEvent. The detail is CreditInfoDetail
            // unless it is null, empty or whitespace, in which case UniqueId is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    public class CustomQueryGetAllBusinessTransaction : CustomQueryGetAllBusinessTransactionGenerated
    {
        public CustomQueryGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
        
        /// <summary>
        /// Borrows the parent's application, session and process context, while the name and
        /// billing flag stay at their defaults.
        /// </summary>
        public CustomQueryGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }
            
        public CustomQueryGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }

    #region CustomQueryGetAllBusinessTransactionInput

    public class CustomQueryGetAllBusinessTransactionInputGenerated 
	{
		/// <summary>
		/// Null is passed to the repository as is, so GetAll decides what it means.
		/// </summary>
		public bool? GetAuditFields { get; set; }
    }

    public class CustomQueryGetAllBusinessTransactionInput : CustomQueryGetAllBusinessTransactionInputGenerated 
	{
    }

    #endregion CustomQueryGetAllBusinessTransactionInput

    #region CustomQueryGetAllBusinessTransactionOuput

    public class CustomQueryGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<Entities.Querybuilder.CustomQuery> QueryResult { get; set; }
    }

    public class CustomQueryGetAllBusinessTransactionOuput : CustomQueryGetAllBusinessTransactionOuputGenerated
    {
    }

    #endregion CustomQueryGetAllBusinessTransactionOuput
}
