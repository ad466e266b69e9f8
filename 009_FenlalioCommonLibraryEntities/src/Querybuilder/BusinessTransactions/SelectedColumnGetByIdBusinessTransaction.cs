/*
 * Concrete GetById transaction for SelectedColumn that adds a constructor taking a parent
 * transaction and reusing that parent's application, session and process info. That overload
 * reaches the default base constructor, so it keeps the standard name and is not billable.
 * SetEventInfo runs in the base and again here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class SelectedColumnGetByIdBusinessTransaction : SelectedColumnGetByIdBusinessTransactionGenerated
    {
        public SelectedColumnGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SelectedColumnGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SelectedColumnGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
