/*
 * Abstract base for the garbage manager model transaction: it fixes the transaction name, holds
 * Input and Output, and reports credit use. It declares no ExecuteInternal override, so the
 * concrete subclass provides the work that fills Output.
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
	public abstract class InitGarbageManagerModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name Translator.Core.InitGarbageManagerModel with billable false; the
		/// five-argument constructor lets a subclass pass its own name and flag.
		/// </summary>
		public InitGarbageManagerModelBusinessTransactionGenerated (  
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) :
			base("Translator.Core.InitGarbageManagerModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitGarbageManagerModelBusinessTransactionGenerated(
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
		public InitGarbageManagerModelBusinessTransactionInput Input { get; set; }
		public InitGarbageManagerModelBusinessTransactionOuput Output { get; set; }


		/// <summary>
		/// Event name is Name plus Event, for example Translator.Core.InitGarbageManagerModelEvent
		/// when Name is Translator.Core.InitGarbageManagerModel; the detail falls back to UniqueId
		/// text when CreditInfoDetail is blank.
		/// </summary>
		protected override void CreditQueueManagement()
		{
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
