/*
 * Concrete by-id transaction for QueryResultRowItem. Each of its three constructors passes its
 * arguments to the generated base and then calls SetEventInfo. Every constructor carries an
 * Obsolete attribute with the error flag set to true, so any code that creates this type through
 * one of them fails to compile.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class QueryResultRowItemGetByIdBusinessTransaction : QueryResultRowItemGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// The message text comes from BusinessTransaction.ObsoleteCreateMessage, and the same
        /// blocking attribute repeats on the two overloads below.
        /// </summary>
        [System.Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
        public QueryResultRowItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        [System.Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
        public QueryResultRowItemGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        [System.Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
        public QueryResultRowItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
