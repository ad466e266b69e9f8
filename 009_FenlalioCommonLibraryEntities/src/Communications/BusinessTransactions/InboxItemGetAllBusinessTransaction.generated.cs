/*
 * Loads every inbox item through InboxItemGenerated.Repository.GetAll. The only input is the
 * nullable audit-fields flag, and the result is a CustomList of InboxItem placed in a new Output.
 * Input must be assigned before execution, and each run replaces Output. Credit handling goes
 * through EventCreditManagementHelper with an event name derived from this transaction's name.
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

    public abstract class InboxItemGetAllBusinessTransactionGenerated : 
		BusinessTransaction
    {
        
        /// <summary>
        /// Constructor for InboxItemGetAllBusinessTransaction
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        public InboxItemGetAllBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("CommonLibrary.Communications.InboxItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
			// The base has received "CommonLibrary.Communications.InboxItemGetAll" with billing
			// off before this call runs.
			SetEventInfo();
        }

        /// <summary>
        /// Constructor for InboxItemGetAllBusinessTransaction
        /// </summary>
        /// <param name="btName">BusinessTransaction name</param>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        /// <param name="isBillable">Boolean value that identifies if this transaction is billable or not</param>
        public InboxItemGetAllBusinessTransactionGenerated(
            string btName, 
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Uses a caller-supplied name and billing flag; a different name here also changes the
			// event and action names used for credits.
			SetEventInfo();
        }
        #region Properties

        public InboxItemGetAllBusinessTransactionInput Input { get; set; }
        public InboxItemGetAllBusinessTransactionOuput Output { get; set; }

        #endregion // Properties

        #region Overrided Methods
        /// <summary>
        /// GetAuditFields is passed as a nullable bool, so an unset flag reaches the repository as
        /// null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output exists before the repository call, so an exception there leaves QueryResult
            // null.
            Output = new InboxItemGetAllBusinessTransactionOuput();
			Output.QueryResult = InboxItemGenerated.Repository
				.GetAll(
				Input.GetAuditFields);
		}
		#endregion // Overrided Methods

        #region Methods
        protected override void CreditQueueManagement()
		{
			// With CreditInfoDetail null, the detail becomes UniqueId as a string; with "x", it
			// stays "x". The event name is Name followed by "Event".
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion // Methods
    }
    #pragma warning restore 1591
}
