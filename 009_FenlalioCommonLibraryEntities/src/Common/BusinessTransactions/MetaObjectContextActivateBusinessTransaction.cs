/*
 * Concrete MetaObjectContext activation transaction; the activation logic is inherited, and each
 * constructor only picks a base constructor and calls SetEventInfo.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextActivate - Includes complete list of MetaObjects - Activate - Activates the metaObjectContexts
    /// </summary>
    public class MetaObjectContextActivateBusinessTransaction : MetaObjectContextActivateBusinessTransactionGenerated
    {  
        /// <summary>
        /// Uses the base defaults, which for this transaction mark it billable under the name
        /// CommonLibrary.Common.MetaObjectContextActivate.
        /// </summary>
        public MetaObjectContextActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child constructor: takes the parent's application, session and process info and, through
        /// the three-argument base, is billable too.
        /// </summary>
        public MetaObjectContextActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Caller-chosen name and billable flag.
        /// </summary>
        public MetaObjectContextActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
