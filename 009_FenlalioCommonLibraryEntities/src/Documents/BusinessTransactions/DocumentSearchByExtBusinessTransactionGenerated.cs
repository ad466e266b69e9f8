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
    /// Generated business transaction which searches documents based on the provided parameters. Found in: "CommonLibrary.Documents.DocumentSearchByExt"
    /// </summary>
    /// <remarks>This business transaction is generated, all changes will be overwritten.</remarks>
    public abstract class DocumentSearchByExtBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        /// Constructor for the DocumentSearchByExt Business Transaction
        /// </summary>
        public DocumentSearchByExtBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocumentSearchByExt", applicationInfo, sessionInfo, processInfo, false)
        {
            // Set Event Info
			SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the DocumentSearchByExt Business Transaction
        /// </summary>
        public DocumentSearchByExtBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Set Event Info
			SetEventInfo();
        }

        #endregion Constructor

        #region Business Transaction Properties
		
		/// <summary>
		/// The input object for the Business Transaction "DocumentSearchByExtBusinessTransaction"
		/// </summary>
		public DocumentSearchByExtBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// The output object for the Business Transaction "DocumentSearchByExtBusinessTransaction"
		/// </summary>
		public DocumentSearchByExtBusinessTransactionOuput Output { get; set; }

        #endregion Business Transaction Properties
        
        #region protected Methods

        /// <summary>
        /// Runs the search by ext. Input must be set before execution.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output per run.
            Output = new DocumentSearchByExtBusinessTransactionOuput();
            // The parameters are passed through unchanged.
            Output.QueryResult = DocumentGenerated.Repository.DocumentSearchByExt(Input.QueryParameters);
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
