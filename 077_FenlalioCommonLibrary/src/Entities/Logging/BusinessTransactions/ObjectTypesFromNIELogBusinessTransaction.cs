/*
 * Subclass of ObjectTypesFromNIELogBusinessTransactionGenerated whose three constructors each
 * forward to the matching base constructor and then call SetEventInfo. Any event information the
 * base sets is therefore refreshed once the object is built.
 */
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ObjectTypesFromNIELogBusinessTransaction : ObjectTypesFromNIELogBusinessTransactionGenerated
    {
        public ObjectTypesFromNIELogBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the application, session and process info from the parent, which must not be
        /// null.
        /// </summary>
        public ObjectTypesFromNIELogBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ObjectTypesFromNIELogBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
