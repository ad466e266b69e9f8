/*
 * Gets a sentence's values across all languages by passing a QueryParameters object to the
 * repository. The results come back as a CustomList of
 * SentenceGetSentenceValuesAllLanguagesQueryResultSet rows. The abstract class runs the query and
 * records a credit event, and the concrete subclass supplies constructors. Input and its
 * QueryParameters must be set before execution.
 */
using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Services;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class SentenceGetSentenceValuesAllLanguagesBusinessTransactionGenerated: BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "Translator.Core.SentenceGetSentenceValuesAllLanguages" and is not
		/// billable unless the five-argument constructor is used instead.
		/// </summary>
		public SentenceGetSentenceValuesAllLanguagesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("Translator.Core.SentenceGetSentenceValuesAllLanguages", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
		public SentenceGetSentenceValuesAllLanguagesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		
		public SentenceGetSentenceValuesAllLanguagesBusinessTransactionInput Input { get; set; }
		public SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			// Creates a fresh Output per run, so QueryResult never holds rows from an earlier
			// execution.
			this.Output = new SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput();
			// The parameters object goes to the repository as is, with no checks here. The cast
			// throws if the repository returns a different collection type, and a null return
			// gives a null QueryResult rather than an empty list.
			this.Output.QueryResult = (CustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet>)SentenceGenerated.Repository.SentenceGetSentenceValuesAllLanguages(this.Input.QueryParameters);
		}

		protected override void CreditQueueManagement()
		{
			// The credit event is named Name + "Event". Its detail is CreditInfoDetail, or the
			// UniqueId text when that value is blank or whitespace. For example, an empty detail
			// is recorded as the run's UniqueId.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(),this.GetUserCode(), this.Name + "Event",this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}		
	}
	public class SentenceGetSentenceValuesAllLanguagesBusinessTransaction: SentenceGetSentenceValuesAllLanguagesBusinessTransactionGenerated
	{
		public SentenceGetSentenceValuesAllLanguagesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
		/// <summary>
		/// Inherits the parent transaction's application, session and process info, so the query
		/// runs under the same session.
		/// </summary>
		public SentenceGetSentenceValuesAllLanguagesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		public SentenceGetSentenceValuesAllLanguagesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}
	
	public class SentenceGetSentenceValuesAllLanguagesBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Uses the fully qualified type name. All filtering for the query is carried in this one
		/// object.
		/// </summary>
		public Fenlalio.Translator.Entities.Core.SentenceGetSentenceValuesAllLanguagesQueryParameters QueryParameters { get; set; }
	}
	
	public class SentenceGetSentenceValuesAllLanguagesBusinessTransactionInput: SentenceGetSentenceValuesAllLanguagesBusinessTransactionInputGenerated
	{
	}

	public class SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// One entry per result row, as returned by the repository; it is null until the
		/// transaction runs.
		/// </summary>
		public CustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet> QueryResult { get; set; }
	}

	public class SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput: SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuputGenerated
	{
	}

}
