/*
 * Looks up a single inbox item by a string identifier. The caller sets Input.UniqueIdentifier and
 * optionally GetAuditFields, and ExecuteInternal forwards both to
 * InboxItemGenerated.Repository.GetByUniqueIdentifier. The one InboxItem returned is stored in a
 * new Output. The run is reported for credits through EventCreditManagementHelper under the
 * transaction's name.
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

    public abstract class InboxItemGetByUniqueIdentifierBusinessTransactionGenerated : 
		BusinessTransaction
    {
        
        /// <summary>
        /// Constructor for InboxItemGetByUniqueIdentifierBusinessTransaction
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        public InboxItemGetByUniqueIdentifierBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("CommonLibrary.Communications.InboxItemGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
			// Called once the base holds the name
			// "CommonLibrary.Communications.InboxItemGetByUniqueIdentifier" and billing set to
			// false.
			SetEventInfo();
        }

        /// <summary>
        /// Constructor for InboxItemGetByUniqueIdentifierBusinessTransaction
        /// </summary>
        /// <param name="btName">BusinessTransaction name</param>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        /// <param name="isBillable">Boolean value that identifies if this transaction is billable or not</param>
        public InboxItemGetByUniqueIdentifierBusinessTransactionGenerated(
            string btName, 
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// Name and billing come from the caller here, and CreditQueueManagement uses that name
			// to build its event name.
			SetEventInfo();
        }
        #region Properties

        public InboxItemGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public InboxItemGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        #endregion // Properties

        #region Overrided Methods
        /// <summary>
        /// UniqueIdentifier is passed as given; this code neither trims it nor checks it for null
        /// or empty.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Replacing Output before querying drops any earlier result, and a thrown exception
            // leaves QueryResult null.
            Output = new InboxItemGetByUniqueIdentifierBusinessTransactionOuput();
			Output.QueryResult = InboxItemGenerated.Repository
				.GetByUniqueIdentifier(
				Input.UniqueIdentifier,
				Input.GetAuditFields);
		}
		#endregion // Overrided Methods

        #region Methods
        protected override void CreditQueueManagement()
		{
			// When CreditInfoDetail is null, "" or whitespace only, the unique id of this run is
			// sent as the detail. Otherwise the detail text is sent unchanged.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion // Methods
    }
    #pragma warning restore 1591
}
