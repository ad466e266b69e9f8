/*
 * Concrete GetById transaction for WhereClause that adds a constructor taking a parent transaction
 * and reusing that parent's application, session and process info. That overload reaches the
 * default base constructor, so it keeps the standard name and is not billable. SetEventInfo runs
 * in the base constructor and again here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class WhereClauseGetByIdBusinessTransaction : WhereClauseGetByIdBusinessTransactionGenerated
    {
        public WhereClauseGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public WhereClauseGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public WhereClauseGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
