/*
 * Concrete opportunities digest create/update/delete transaction. Its behaviour is inherited from
 * the abstract generated base. The three constructors differ only in where the name, billing flag
 * and context come from, and each ends by calling SetEventInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Implementation of Business transaction for interface CUDOpportunitiesDigest_
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// Documentation:
	/// OpportunitiesDigest
	/// </remarks>
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestBusinessTransactionOuput" />
    public class CUDOpportunitiesDigestBusinessTransaction : CUDOpportunitiesDigestBusinessTransactionGenerated
    {
        /// <summary>
        /// Accepts the base's fixed transaction name and a non-billable setting.
        /// </summary>
        public CUDOpportunitiesDigestBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs once the base constructors have finished their own setup.
            SetEventInfo();
        }
        /// <summary>
        /// Inherits application, session and process info from a parent transaction so both work in
        /// the same context. A null parent throws NullReferenceException while the base arguments
        /// are evaluated.
        /// </summary>
        public CUDOpportunitiesDigestBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// The name and billing flag are chosen by the caller here.
        /// </summary>
        public CUDOpportunitiesDigestBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
