/*
 * Instantiable opportunities digest item create/update/delete transaction. Persistence and credit
 * handling are inherited from the abstract generated base. Each constructor only forwards the
 * name, billing flag and context to that base and then calls SetEventInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Implementation of Business transaction for interface CUDOpportunitiesDigestItem_
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// Documentation:
	/// OpportunitiesDigestItem
	/// </remarks>
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestItemBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestItemBusinessTransactionOuput" />
    public class CUDOpportunitiesDigestItemBusinessTransaction : CUDOpportunitiesDigestItemBusinessTransactionGenerated
    {
        /// <summary>
        /// Leaves the transaction name at the base default and the billing flag at false.
        /// </summary>
        public CUDOpportunitiesDigestItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Executes only after every base constructor has run.
            SetEventInfo();
        }
        /// <summary>
        /// Derives the application, session and process info from an existing transaction, so the
        /// new one runs in the parent's context. A null parent fails with NullReferenceException
        /// before construction reaches the base.
        /// </summary>
        public CUDOpportunitiesDigestItemBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// The caller decides the transaction name and whether it is billable.
        /// </summary>
        public CUDOpportunitiesDigestItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
