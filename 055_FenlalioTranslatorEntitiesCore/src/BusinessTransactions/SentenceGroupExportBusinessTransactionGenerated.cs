/*
 * Declares the base for the sentence group export transaction. It fixes the default name
 * "Translator.Core.SentenceGroupExport", holds Input and Output slots, and records a credit event.
 * The class has no execution step of its own, so a deriving type supplies what fills Output.
 */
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
	public abstract class SentenceGroupExportBusinessTransactionGenerated: BusinessTransaction
	{
		public SentenceGroupExportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("Translator.Core.SentenceGroupExport", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
		public SentenceGroupExportBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		
		/// <summary>
		/// Read by whatever execution step a deriving type provides; nothing in this class assigns
		/// Input or Output.
		/// </summary>
		public SentenceGroupExportBusinessTransactionInput Input { get; set; }
		public SentenceGroupExportBusinessTransactionOuput Output { get; set; }

		protected override void CreditQueueManagement()
		{
			// Records the credit event as Name + "Event". When CreditInfoDetail is blank or
			// whitespace, the UniqueId string is recorded as the detail instead.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(),this.GetUserCode(), this.Name + "Event",this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}		
	}
}
