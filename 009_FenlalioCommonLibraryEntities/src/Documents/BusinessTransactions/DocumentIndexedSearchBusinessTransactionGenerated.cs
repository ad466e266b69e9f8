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
    /// Generated business transaction which allows searching documents with search criteria. Found in: "CommonLibrary.Documents.DocumentIndexedSearch"
    /// </summary>
    /// <remarks>This business transaction is generated, all changes will be overwritten.</remarks>
    public abstract class DocumentIndexedSearchBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        /// Constructor for the DocumentIndexedSearch Business Transaction
        /// </summary>
        public DocumentIndexedSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocumentIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            // Set Event Info
			SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the DocumentIndexedSearch Business Transaction
        /// </summary>
        public DocumentIndexedSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Set Event Info
			SetEventInfo();
        }

        #endregion Constructor

        #region Business Transaction Properties
		
		/// <summary>
		/// The input object for the Business Transaction "DocumentIndexedSearchBusinessTransaction"
		/// </summary>
		public DocumentIndexedSearchBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// The output object for the Business Transaction "DocumentIndexedSearchBusinessTransaction"
		/// </summary>
		public DocumentIndexedSearchBusinessTransactionOuput Output { get; set; }

        #endregion Business Transaction Properties
        
        #region protected Methods

        /// <summary>
        /// Runs the indexed search. Input and its QueryParameters are read directly, so Input must
        /// be set first.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output per run keeps results from different runs apart.
            Output = new DocumentIndexedSearchBusinessTransactionOuput();
            // The query parameters go to the repository untouched; paging and filtering are
            // decided there.
            Output.QueryResult = DocumentGenerated.Repository.DocumentIndexedSearch(Input.QueryParameters);
        }

        #endregion

        /// <summary>
        /// Same credit rule as the other document transactions; the detail falls back to the unique
        /// id when blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The detail text is either CreditInfoDetail or UniqueId as a string, never both.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
		
		#region private Methods
		
		#endregion private Methods
    }
}
