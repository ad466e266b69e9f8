/*
 * Concrete GetAll transaction for SelectedColumn that adds a constructor taking a parent
 * transaction and reusing its application, session and process info. That overload reaches the
 * default base constructor, so it keeps the standard name and is not billable. Each constructor
 * calls SetEventInfo again after the base constructor has already called it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class SelectedColumnGetAllBusinessTransaction : SelectedColumnGetAllBusinessTransactionGenerated
    {
        public SelectedColumnGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SelectedColumnGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SelectedColumnGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
