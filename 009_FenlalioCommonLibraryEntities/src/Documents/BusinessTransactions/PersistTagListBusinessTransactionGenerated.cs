/*
 * Generated abstract base for the tag-list persist transaction. It fixes the transaction name,
 * holds typed Input and Output, and reports credit usage for each run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public abstract class PersistTagListBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructor

		/// <summary>
		/// Uses the fixed name "CommonLibrary.Documents.PersistTagList" and marks the transaction
		/// as not billable.
		/// </summary>
		public PersistTagListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Documents.PersistTagList", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

        public PersistTagListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructor


        #region Properties

        public PersistTagListBusinessTransactionInput Input { get; set; }
		public PersistTagListBusinessTransactionOuput Output { get; set; }

		#endregion

		#region Execute API

		/// <summary>
		/// Credits an event named after the transaction with "Event" appended. The detail is
		/// CreditInfoDetail, or the transaction's UniqueId when that detail is blank.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
				GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name,
				string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion Execute API

	}
}
