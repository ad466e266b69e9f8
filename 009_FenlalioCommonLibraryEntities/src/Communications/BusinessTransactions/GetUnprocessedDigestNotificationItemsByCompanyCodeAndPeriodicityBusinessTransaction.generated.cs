/*
 * Runs one repository query for digest notification items. Callers fill Input with a company code,
 * a periodicity and the audit-fields flag. Execution copies those three values into
 * DigestNotificationItemGenerated.Repository and stores the returned CustomList in a freshly
 * created Output. CreditQueueManagement reports the run to EventCreditManagementHelper under this
 * transaction's name. Input has to be assigned before execution, because nothing here creates it.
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

    public abstract class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionGenerated : 
		BusinessTransaction
    {
        
        /// <summary>
        /// Constructor for GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity", applicationInfo, sessionInfo, processInfo, false)
        {
			// Runs after BusinessTransaction's constructor has received the fixed name
			// "CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity"
			// and false for billing.
			SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction
        /// </summary>
        /// <param name="btName">BusinessTransaction name</param>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        /// <param name="isBillable">Boolean value that identifies if this transaction is billable or not</param>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionGenerated(
            string btName, 
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Here the caller chooses both the name and the billing flag. The chosen name also
			// changes the event name built in CreditQueueManagement.
			SetEventInfo();
        }
        #region Properties

        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInput Input { get; set; }
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionOuput Output { get; set; }

        #endregion // Properties

        #region Overrided Methods
        /// <summary>
        /// Only the three Input fields reach the repository. CompanyCode, Periodicity and
        /// GetAuditFields go through unchanged, nulls included.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced before the query, so a result from an earlier run is discarded.
            // If the repository throws, Output stays a new object whose QueryResult is null.
            Output = new GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionOuput();
			Output.QueryResult = DigestNotificationItemGenerated.Repository
				.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(
				Input.CompanyCode,
				Input.Periodicity,
				Input.GetAuditFields);
		}
		#endregion // Overrided Methods

        #region Methods
        protected override void CreditQueueManagement()
		{
			// If Name is "A", the event name passed is "AEvent" and the action name is "A". A
			// CreditInfoDetail that is null, empty or only whitespace is replaced by UniqueId as
			// text.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion // Methods
    }
    #pragma warning restore 1591
}
