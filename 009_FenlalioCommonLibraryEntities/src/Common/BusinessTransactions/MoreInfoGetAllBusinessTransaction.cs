/*
 * Public GetAll transaction for MoreInfo that adds only constructors over the generated class,
 * which holds the query and credit logic.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common;

using BER=Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions{
    public class MoreInfoGetAllBusinessTransaction: MoreInfoGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated default name "CommonLibrary.Common.MoreInfoGetAll" and is not
        /// billable.
        /// </summary>
        public MoreInfoGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from parent's ApplicationInfo, SessionInfo and ProcessInfo,
        /// under the default name and not billable. A null parent throws.
        /// </summary>
        public MoreInfoGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            :base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag straight to the generated base.
        /// </summary>
        public MoreInfoGetAllBusinessTransaction(
            string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
