/*
 * Concrete category GetAll transaction that adds only constructors and inherits ExecuteInternal
 * from the generated base. The parent constructor reuses the parent's application, session and
 * process info and goes through the three-argument base, so it gets the default name and
 * non-billable flag. SetEventInfo runs in the base constructor and again here.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CategoryRefDataGetAllBusinessTransaction : CategoryRefDataGetAllBusinessTransactionGenerated
    {
        public CategoryRefDataGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        public CategoryRefDataGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public CategoryRefDataGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    }
}
