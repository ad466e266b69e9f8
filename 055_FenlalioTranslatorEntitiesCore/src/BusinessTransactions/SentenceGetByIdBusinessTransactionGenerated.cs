/*
 * Fetches one Sentence by its numeric Id through SentenceGenerated.Repository. The abstract class
 * holds Input and Output, runs the query and records a credit event. The concrete subclass only
 * adds constructors, including one that borrows a parent transaction's context. Input must be
 * assigned before execution, because ExecuteInternal reads Input.Id directly.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Services;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class SentenceGetByIdBusinessTransactionGenerated: BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name "Translator.Core.SentenceGetById" and marks the run as
		/// not billable. The other constructor lets a caller supply both.
		/// </summary>
		public SentenceGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("Translator.Core.SentenceGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
		public SentenceGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		
		public SentenceGetByIdBusinessTransactionInput Input { get; set; }
		public SentenceGetByIdBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			// Each run creates a new Output, so a result from an earlier run is replaced rather
			// than merged.
			this.Output = new SentenceGetByIdBusinessTransactionOuput();
			// Input.GetAuditFields is passed to the repository unchanged, null included. The cast
			// throws if the repository returns an object that is not a Sentence, while a null
			// result passes through as a null QueryResult.
			this.Output.QueryResult = (Sentence)SentenceGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", for example
			// "Translator.Core.SentenceGetByIdEvent" under the default name. The detail falls back
			// to UniqueId when CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(),this.GetUserCode(), this.Name + "Event",this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}		
	}
	public class SentenceGetByIdBusinessTransaction: SentenceGetByIdBusinessTransactionGenerated
	{
		public SentenceGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
		/// <summary>
		/// Copies the parent's application, session and process info, so a nested lookup shares its
		/// caller's context.
		/// </summary>
		public SentenceGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		public SentenceGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}
	
	public class SentenceGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// A 64-bit key that is passed straight to Repository.GetById.
		/// </summary>
		public Int64 Id { get; set; }
		public Nullable<Boolean> GetAuditFields { get; set; }
	}
	
	public class SentenceGetByIdBusinessTransactionInput: SentenceGetByIdBusinessTransactionInputGenerated
	{
	}

	public class SentenceGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public Sentence QueryResult { get; set; }
	}

	public class SentenceGetByIdBusinessTransactionOuput: SentenceGetByIdBusinessTransactionOuputGenerated
	{
	}

}
