/*
 * Concrete file-existence transaction that runs the generated query and then turns off log
 * creation for it.
 */
using System.Xml; //System.Xml
using System.Transactions; //System.Transactions


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class ExistsFileByIdBusinessTransaction : ExistsFileByIdBusinessTransactionGenerated
    {
        public ExistsFileByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent transaction's application, session and process info.
        /// </summary>
        public ExistsFileByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ExistsFileByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // The query runs first. If it throws, the next line is never reached and
            // ShouldCreateLog keeps whatever value it had before.
            base.ExecuteInternal();

            ShouldCreateLog = false;
        }
    }
}
