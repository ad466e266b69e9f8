/*
 * Reads one inbox item by its numeric id. Input carries a long Id and the audit-fields flag, and
 * ExecuteInternal passes both to InboxItemGenerated.Repository.GetById. The single InboxItem
 * returned, not a list, becomes Output.QueryResult. CreditQueueManagement reports the call to
 * EventCreditManagementHelper.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Data.Common;
using System.Xml;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    #pragma warning disable 1591

    public abstract class InboxItemGetByIdBusinessTransactionGenerated : 
		BusinessTransaction
    {
        
        /// <summary>
        /// Constructor for InboxItemGetByIdBusinessTransaction
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        public InboxItemGetByIdBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("CommonLibrary.Communications.InboxItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
			// Base construction has already fixed the name
			// "CommonLibrary.Communications.InboxItemGetById" and a billable flag of false.
			SetEventInfo();
        }

        /// <summary>
        /// Constructor for InboxItemGetByIdBusinessTransaction
        /// </summary>
        /// <param name="btName">BusinessTransaction name</param>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        /// <param name="isBillable">Boolean value that identifies if this transaction is billable or not</param>
        public InboxItemGetByIdBusinessTransactionGenerated(
            string btName, 
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
        #region Properties

        /// <summary>
        /// Id is a non-nullable long, so an Input whose Id was never set sends 0 to the repository.
        /// </summary>
        public InboxItemGetByIdBusinessTransactionInput Input { get; set; }
        public InboxItemGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion // Properties

        #region Overrided Methods
        /// <summary>
        /// Input has to be non-null here; the id and flag go to the repository unchanged.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new Output is created on each run, and if GetById throws, it keeps a null
            // QueryResult.
            Output = new InboxItemGetByIdBusinessTransactionOuput();
			Output.QueryResult = InboxItemGenerated.Repository
				.GetById(
				Input.Id,
				Input.GetAuditFields);
		}
		#endregion // Overrided Methods

        #region Methods
        protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event" and the action name is Name itself. The detail
			// is CreditInfoDetail unless it is null, empty or whitespace, in which case UniqueId
			// is used.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion // Methods
    }
    #pragma warning restore 1591
}
