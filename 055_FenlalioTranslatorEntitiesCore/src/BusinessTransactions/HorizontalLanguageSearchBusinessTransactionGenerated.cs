/*
 * Abstract base for the plain horizontal language search. ExecuteInternal creates a new Output and
 * fills QueryResult from the repository using Input.QueryParameters, so Input must be set first;
 * CreditQueueManagement then reports a credit event named after the transaction.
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
	public abstract class HorizontalLanguageSearchBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name Translator.Core.HorizontalLanguageSearch, not billable; the second
		/// constructor lets a subclass supply its own name and billing flag.
		/// </summary>
		public HorizontalLanguageSearchBusinessTransactionGenerated (  
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) :
			base("Translator.Core.HorizontalLanguageSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public HorizontalLanguageSearchBusinessTransactionGenerated(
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
		public HorizontalLanguageSearchBusinessTransactionInput Input { get; set; }
		public HorizontalLanguageSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Class Methods
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Fresh Output per run: earlier results are dropped.
			Output = new HorizontalLanguageSearchBusinessTransactionOuput();
			Output.QueryResult = Fenlalio.Translator.Entities.Core.HorizontalLanguageGenerated.Repository.HorizontalLanguageSearch(Input.QueryParameters);
		}


		protected override void CreditQueueManagement()
		{
			// Event name is Name followed by Event; the detail is CreditInfoDetail, or the
			// UniqueId string when CreditInfoDetail is null, empty or whitespace.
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
