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
    /// Generated business transaction which encrypts documents. Found in: "CommonLibrary.Documents.EncryptDocuments"
    /// </summary>
    /// <remarks>This business transaction is generated, all changes will be overwritten.</remarks>
    public abstract class EncryptDocumentsBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        /// Constructor for the EncryptDocuments Business Transaction
        /// </summary>
        public EncryptDocumentsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.EncryptDocuments", applicationInfo, sessionInfo, processInfo, false)
        {
            // Set Event Info
			SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the EncryptDocuments Business Transaction
        /// </summary>
        public EncryptDocumentsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Set Event Info
			SetEventInfo();
        }

        #endregion Constructor

        #region Business Transaction Properties
		
		/// <summary>
		/// The input object for the Business Transaction "EncryptDocumentsBusinessTransaction"
		/// </summary>
		public EncryptDocumentsBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// The output object for the Business Transaction "EncryptDocumentsBusinessTransaction"
		/// </summary>
		public EncryptDocumentsBusinessTransactionOuput Output { get; set; }

        #endregion Business Transaction Properties

        /// <summary>
        /// This base declares no ExecuteInternal. Credit detail falls back to the unique id when
        /// CreditInfoDetail is blank.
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
