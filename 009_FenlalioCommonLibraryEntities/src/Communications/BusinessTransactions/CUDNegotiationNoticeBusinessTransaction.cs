/*
 * Instantiable negotiation notice create/update/delete transaction. The work is inherited from the
 * abstract generated base. Each constructor here only forwards context to that base and then calls
 * SetEventInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Implementation of Business transaction for interface CUDNegotiationNotice_
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// Documentation:
	/// NegotiationNotice
	/// </remarks>
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNegotiationNoticeBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNegotiationNoticeBusinessTransactionOuput" />
    public class CUDNegotiationNoticeBusinessTransaction : CUDNegotiationNoticeBusinessTransactionGenerated
    {
        /// <summary>
        /// Keeps the base's default transaction name and a false billing flag.
        /// </summary>
        public CUDNegotiationNoticeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Executes once the base constructors have completed.
            SetEventInfo();
        }
        /// <summary>
        /// Takes the three context objects from a parent transaction so this one runs under the
        /// same application, session and process. Passing null throws NullReferenceException while
        /// the base arguments are evaluated.
        /// </summary>
        public CUDNegotiationNoticeBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// The caller picks the transaction name and whether it is billable.
        /// </summary>
        public CUDNegotiationNoticeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
