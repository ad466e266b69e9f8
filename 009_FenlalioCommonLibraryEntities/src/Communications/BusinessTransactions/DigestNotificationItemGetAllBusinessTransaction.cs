/*
 * Declares the caller-facing get-all transaction for digest notification items and its input and
 * output shapes. A caller sets the audit-field flag on an input object, runs the transaction, and
 * reads a list of items from the output; the concrete class adds only constructors over its
 * generated base.
 */
using System;

// Fenlalio Imports
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class DigestNotificationItemGetAllBusinessTransaction : DigestNotificationItemGetAllBusinessTransactionGenerated
    {
        public DigestNotificationItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process context from the parent transaction so the
        /// child runs for the same caller; the parent's name and billing flag are not passed on.
        /// </summary>
        public DigestNotificationItemGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DigestNotificationItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class DigestNotificationItemGetAllBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Three-valued flag (true, false or unset) handed on as it stands.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }


    public class DigestNotificationItemGetAllBusinessTransactionInput : DigestNotificationItemGetAllBusinessTransactionInputGenerated 
    {
    }


    public class DigestNotificationItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Collection of digest notification items for one run; null until assigned.
        /// </summary>
        public CustomList<DigestNotificationItem> QueryResult { get; set; }
    }


    public class DigestNotificationItemGetAllBusinessTransactionOuput : DigestNotificationItemGetAllBusinessTransactionOuputGenerated 
    {
    }
}
