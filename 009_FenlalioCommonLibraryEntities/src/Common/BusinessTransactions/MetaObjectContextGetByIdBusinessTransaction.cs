/*
 * Public GetById transaction for MetaObjectContext that adds only constructors over the generated
 * class, which holds the query logic.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaObjectContextGetByIdBusinessTransaction: MetaObjectContextGetByIdBusinessTransactionGenerated
    {
        public MetaObjectContextGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from parent's ApplicationInfo, SessionInfo and ProcessInfo,
        /// under the default name and not billable. A null parent throws.
        /// </summary>
        public MetaObjectContextGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            :base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag straight to the generated base.
        /// </summary>
        public MetaObjectContextGetByIdBusinessTransaction(
            string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
