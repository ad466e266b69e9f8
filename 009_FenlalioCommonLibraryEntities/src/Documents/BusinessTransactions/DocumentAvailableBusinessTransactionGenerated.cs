/*
 * Abstract base of the document availability transaction, named
 * CommonLibrary.Documents.DocumentAvailable and non-billable by default. It declares Input, Output
 * and credit event reporting but no ExecuteInternal; the derived class supplies the check that
 * fills Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Extensions;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Xml;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// DocumentAvailableBusinessTransaction
	/// </summary>
	public abstract class DocumentAvailableBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// DocumentAvailableBusinessTransaction
        /// </summary>
        public DocumentAvailableBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):
			base("CommonLibrary.Documents.DocumentAvailable", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

        /// <summary>
        /// DocumentAvailableBusinessTransaction
        /// </summary>
        public DocumentAvailableBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


        /// <summary>
        /// Read by the derived ExecuteInternal, which needs DocumentId or FileId set to look
        /// anything up.
        /// </summary>
        public  DocumentAvailableBusinessTransactionInput Input { get; set; }
        public  DocumentAvailableBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
		{
			// Reports a credit event named after the transaction with Event appended. The detail
			// is CreditInfoDetail, or the UniqueId text when that is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
				string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		
	}
}
