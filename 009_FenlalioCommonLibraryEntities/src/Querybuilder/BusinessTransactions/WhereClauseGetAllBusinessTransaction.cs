/*
 * Concrete GetAll transaction for WhereClause that adds a constructor taking a parent transaction
 * and copying its application, session and process info. That overload reaches the default base
 * constructor, so it keeps the standard name and is not billable. Each constructor calls
 * SetEventInfo again after its base constructor has already called it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class WhereClauseGetAllBusinessTransaction : WhereClauseGetAllBusinessTransactionGenerated
    {
        public WhereClauseGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public WhereClauseGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public WhereClauseGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
