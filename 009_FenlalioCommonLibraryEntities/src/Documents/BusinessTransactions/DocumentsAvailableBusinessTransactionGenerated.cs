namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Usings

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    #endregion Usings

    /// <summary>
    /// Generated business transaction which returns if the documents are available. Found in: "CommonLibrary.Documents.DocumentsAvailable"
    /// </summary>
    /// <remarks>This business transaction is generated, all changes will be overwritten.</remarks>
    public abstract class DocumentsAvailableBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        /// Constructor for the DocumentsAvailable Business Transaction
        /// </summary>
        public DocumentsAvailableBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocumentsAvailable", applicationInfo, sessionInfo, processInfo, false)
        {
            // Set Event Info
			SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the DocumentsAvailable Business Transaction
        /// </summary>
        public DocumentsAvailableBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Set Event Info
			SetEventInfo();
        }

        #endregion Constructor

        #region Business Transaction Properties
		
		/// <summary>
		/// The input object for the Business Transaction "DocumentsAvailableBusinessTransaction"
		/// </summary>
		public DocumentsAvailableBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// The output object for the Business Transaction "DocumentsAvailableBusinessTransaction"
		/// </summary>
		public DocumentsAvailableBusinessTransactionOuput Output { get; set; }

        #endregion Business Transaction Properties

        /// <summary>
        /// This base declares no ExecuteInternal; the derived class supplies the availability
        /// logic.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to the unique id when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
		
		#region private Methods
		
		#endregion private Methods
    }
}
