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
    /// Generated business transaction which sets document state to archived. Found in: "CommonLibrary.Documents.DocumentSetArchivedState"
    /// </summary>
    /// <remarks>This business transaction is generated, all changes will be overwritten.</remarks>
    public abstract class DocumentSetArchivedStateBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        /// Constructor for the DocumentSetArchivedState Business Transaction
        /// </summary>
        public DocumentSetArchivedStateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocumentSetArchivedState", applicationInfo, sessionInfo, processInfo, false)
        {
            // Set Event Info
			SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the DocumentSetArchivedState Business Transaction
        /// </summary>
        public DocumentSetArchivedStateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Set Event Info
			SetEventInfo();
        }

        #endregion Constructor

        #region Business Transaction Properties
		
		/// <summary>
		/// The input object for the Business Transaction "DocumentSetArchivedStateBusinessTransaction"
		/// </summary>
		public DocumentSetArchivedStateBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// The output object for the Business Transaction "DocumentSetArchivedStateBusinessTransaction"
		/// </summary>
		public DocumentSetArchivedStateBusinessTransactionOuput Output { get; set; }

        #endregion Business Transaction Properties
        
        #region protected Methods

        /// <summary>
        /// Sets the archived state for the given ids through the repository and returns the
        /// resulting documents.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output per run.
            Output = new DocumentSetArchivedStateBusinessTransactionOuput();
            // The id list and the nullable audit flag go to the repository as they are; empty or
            // null lists are handled there, not here.
            Output.QueryResult = DocumentGenerated.Repository.DocumentSetArchivedState(Input.DocumentIds, Input.GetAuditFields);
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
