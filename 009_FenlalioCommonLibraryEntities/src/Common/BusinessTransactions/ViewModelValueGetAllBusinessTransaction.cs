/*
 * Adds no behaviour to the ViewModelValue get-all transaction beyond its constructors. Each one
 * calls the generated base constructor and then SetEventInfo, so SetEventInfo runs once in the
 * base and once here on every construction.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelValueGetAllBusinessTransaction : ViewModelValueGetAllBusinessTransactionGenerated
    {
        // Constructors
        public ViewModelValueGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the application, session and process information of an existing transaction, so
        /// parent must not be null. The default name and the non-billable flag still apply.
        /// </summary>
        public ViewModelValueGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        // NON SCAFFOLDABLE CODE START

        public ViewModelValueGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        // NON SCAFFOLDABLE CODE END
    }
}
