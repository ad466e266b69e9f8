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
    /// Generated business transaction that searches documents based on the provided parameters. Found in: "CommonLibrary.Documents.DocumentSearch"
    /// </summary>
    /// <remarks>This business transaction is generated, all changes will be overwritten.</remarks>
    public abstract class DocumentSearchBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        /// Constructor for the DocumentSearch Business Transaction
        /// </summary>
        public DocumentSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocumentSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            // Set Event Info
			SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the DocumentSearch Business Transaction
        /// </summary>
        public DocumentSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Set Event Info
			SetEventInfo();
        }

        #endregion Constructor

        #region Business Transaction Properties
		
		/// <summary>
		/// The input object for the Business Transaction "DocumentSearchBusinessTransaction"
		/// </summary>
		public DocumentSearchBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// The output object for the Business Transaction "DocumentSearchBusinessTransaction"
		/// </summary>
		public DocumentSearchBusinessTransactionOuput Output { get; set; }

        #endregion Business Transaction Properties
        
        #region protected Methods

        /// <summary>
        /// Runs the document search. Input must be set, since QueryParameters is read directly.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output per run.
            Output = new DocumentSearchBusinessTransactionOuput();
            // The parameters go to the repository unchanged.
            Output.QueryResult = DocumentGenerated.Repository.DocumentSearch(Input.QueryParameters);
        }

        #endregion

        /// <summary>
        /// Credit detail falls back to the unique id when CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Event name is the transaction name plus "Event".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
		
		#region private Methods
		
		#endregion private Methods
    }
}
