/*
 * Fetches a single CustomQuery by its long Id through the repository's GetById and returns it in
 * Output.QueryResult. The caller fills Input with the Id and an optional GetAuditFields flag
 * before running. ExecuteInternal builds a new Output on each run, and CreditQueueManagement
 * reports the run to the credit helper.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class CustomQueryGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name CommonLibrary.Querybuilder.CustomQueryGetById, not billable.
        /// </summary>
        public CustomQueryGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Querybuilder.CustomQueryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
           
           	SetEventInfo();
        }

        public CustomQueryGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public CustomQueryGetByIdBusinessTransactionInput Input { get; set; }

        public CustomQueryGetByIdBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Id and GetAuditFields are handed to GetById unchanged, so an Id left unset goes in as 0.
        /// QueryResult holds whatever GetById returns for that Id.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CustomQueryGetByIdBusinessTransactionOuput();
            Output.QueryResult = Entities.Querybuilder.CustomQueryGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail when it has visible text, otherwise UniqueId
            // as a string. The event name appends Event to Name.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    public class CustomQueryGetByIdBusinessTransaction : CustomQueryGetByIdBusinessTransactionGenerated
    {
        public CustomQueryGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
        
        /// <summary>
        /// Takes only the context objects from the parent, so the child keeps the default name and
        /// is not billable.
        /// </summary>
        public CustomQueryGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }
            
        public CustomQueryGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }

    #region CustomQueryGetByIdBusinessTransactionInput

    public class CustomQueryGetByIdBusinessTransactionInputGenerated 
	{
		/// <summary>
		/// The long key passed straight to GetById.
		/// </summary>
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
    }

    public class CustomQueryGetByIdBusinessTransactionInput : CustomQueryGetByIdBusinessTransactionInputGenerated 
	{
    }

    #endregion CustomQueryGetByIdBusinessTransactionInput

    #region CustomQueryGetByIdBusinessTransactionOuput

    public class CustomQueryGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// A single entity rather than a list, unlike the GetAll output.
		/// </summary>
		public Entities.Querybuilder.CustomQuery QueryResult { get; set; }
    }

    public class CustomQueryGetByIdBusinessTransactionOuput : CustomQueryGetByIdBusinessTransactionOuputGenerated
    {
    }

    #endregion CustomQueryGetByIdBusinessTransactionOuput
}
