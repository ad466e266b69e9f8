/*
 * Abstract base for the indexed horizontal language search. Input carries the query parameters,
 * ExecuteInternal passes them to the repository and stores the returned rows in a fresh Output,
 * and CreditQueueManagement records a credit event under the transaction name. Input must be
 * assigned before execution, since ExecuteInternal dereferences it.
 */
using System.Xml;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class HorizontalLanguageIndexedSearchBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registers the transaction under the fixed name
		/// Translator.Core.HorizontalLanguageIndexedSearch and passes false for billable.
		/// </summary>
		public HorizontalLanguageIndexedSearchBusinessTransactionGenerated (  
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) :
			base("Translator.Core.HorizontalLanguageIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public HorizontalLanguageIndexedSearchBusinessTransactionGenerated(
			string btName, 
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo,
			bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Business Transactions
		/// </summary>
		public HorizontalLanguageIndexedSearchBusinessTransactionInput Input { get; set; }
		public HorizontalLanguageIndexedSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Class Methods
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new Output is built on every run, so rows from an earlier run are replaced, not
			// merged.
			Output = new HorizontalLanguageIndexedSearchBusinessTransactionOuput();
			Output.QueryResult = Fenlalio.Translator.Entities.Core.HorizontalLanguageGenerated.Repository.HorizontalLanguageIndexedSearch(Input.QueryParameters);
		}


		protected override void CreditQueueManagement()
		{
			// The detail is CreditInfoDetail, or UniqueId as text when that is null, empty or
			// whitespace; for example, if Name is Translator.Core.HorizontalLanguageIndexedSearch,
			// the event name becomes Translator.Core.HorizontalLanguageIndexedSearchEvent.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
				GetCreditParameterization(),
				GetCompanyCode(),
				GetUserCode(),
				Name + "Event",
				Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
