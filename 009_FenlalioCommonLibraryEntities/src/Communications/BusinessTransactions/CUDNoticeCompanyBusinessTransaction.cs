/*
 * Usable notice company create/update/delete transaction. Saving and credit handling come from the
 * abstract generated base. These constructors only pass the context through and then call
 * SetEventInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Implementation of Business transaction for interface CUDNoticeCompany_
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// Documentation:
	/// NoticeCompany
	/// </remarks>
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNoticeCompanyBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNoticeCompanyBusinessTransactionOuput" />
    public class CUDNoticeCompanyBusinessTransaction : CUDNoticeCompanyBusinessTransactionGenerated
    {
        /// <summary>
        /// Relies on the base's fixed transaction name and a false billing flag.
        /// </summary>
        public CUDNoticeCompanyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Called after the base constructor chain has returned.
            SetEventInfo();
        }
        /// <summary>
        /// Reuses an existing transaction's application, session and process info. A null parent
        /// causes NullReferenceException before the base runs.
        /// </summary>
        public CUDNoticeCompanyBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Caller-supplied transaction name and billing flag replace the defaults.
        /// </summary>
        public CUDNoticeCompanyBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
