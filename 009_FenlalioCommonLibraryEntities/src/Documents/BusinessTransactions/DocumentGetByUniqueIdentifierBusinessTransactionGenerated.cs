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
    /// Generated business transaction which retrieves a document by its unique identifier. Found in: "CommonLibrary.Documents.DocumentGetByUniqueIdentifier"
    /// </summary>
    /// <remarks>This business transaction is generated, all changes will be overwritten.</remarks>
    public abstract class DocumentGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        /// Constructor for the DocumentGetByUniqueIdentifier Business Transaction
        /// </summary>
        public DocumentGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocumentGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            // Set Event Info
			SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the DocumentGetByUniqueIdentifier Business Transaction
        /// </summary>
        public DocumentGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Set Event Info
			SetEventInfo();
        }

        #endregion Constructor

        #region Business Transaction Properties
		
		/// <summary>
		/// The input object for the Business Transaction "DocumentGetByUniqueIdentifierBusinessTransaction"
		/// </summary>
		public DocumentGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// The output object for the Business Transaction "DocumentGetByUniqueIdentifierBusinessTransaction"
		/// </summary>
		public DocumentGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        #endregion Business Transaction Properties
        
        #region protected Methods

        /// <summary>
        /// Builds a new output on every run, so an earlier result on this instance is never reused.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Replaced rather than reused, so repeated runs do not share a result object.
            Output = new DocumentGetByUniqueIdentifierBusinessTransactionOuput();
            // Input must be set before execution, or this line throws; the identifier and the
            // nullable audit flag go to the repository as they are.
            Output.QueryResult = DocumentGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);
        }

        #endregion

        /// <summary>
        /// Records a credit event named after the transaction; the detail falls back to this run's
        /// unique id when CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with "Event" appended, for example
            // "CommonLibrary.Documents.DocumentGetByUniqueIdentifierEvent" for the default name.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
		
		#region private Methods
		
		#endregion private Methods
    }
}
