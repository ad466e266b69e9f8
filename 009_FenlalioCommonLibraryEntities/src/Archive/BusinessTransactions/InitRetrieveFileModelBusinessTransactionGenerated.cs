/*
 * Abstract base for a business transaction that carries an Input and an Output object and
 * overrides credit queue management to report a credit event. Both constructors hand their values
 * to BusinessTransaction and then call SetEventInfo. The first constructor fixes the name and
 * marks the transaction as not billable.
 */
#region TOP_FILE_DECLARATIONS
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.Archive;
using Fenlalio.CommonLibrary.Collections;
#endregion TOP_FILE_DECLARATIONS

namespace Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions
{   
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the BusinessTransaction class that inherits from this class.
	/// </summary>
	public abstract partial class InitRetrieveFileModelBusinessTransactionGenerated : BusinessTransaction
	{
		public InitRetrieveFileModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Archive.InitRetrieveFileModel", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public InitRetrieveFileModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Input for this business transaction.
		/// </summary>

		public InitRetrieveFileModelBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Output for this business transaction.
		/// </summary>
		public InitRetrieveFileModelBusinessTransactionOuput Output { get; set; }
		protected override void CreditQueueManagement()
		{
			// The event name is Name with "Event" appended. For example, a Name of
			// "CommonLibrary.Archive.InitRetrieveFileModel" gives
			// "CommonLibrary.Archive.InitRetrieveFileModelEvent". The detail sent is
			// CreditInfoDetail, unless that is null, empty or whitespace, in which case UniqueId
			// as text is sent instead.
			EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}
	#endregion GENERATED
}
