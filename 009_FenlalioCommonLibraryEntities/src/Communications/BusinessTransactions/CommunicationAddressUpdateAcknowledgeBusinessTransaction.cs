/*
 * Transaction that runs the communication address acknowledge query. It adds only constructors,
 * and each one forwards to the generated base and then calls SetEventInfo, which the base
 * constructors also call.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressUpdateAcknowledgeBusinessTransaction : CommunicationAddressUpdateAcknowledgeBusinessTransactionGenerated
    {
        public CommunicationAddressUpdateAcknowledgeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the application, session and process context from the given transaction. Passing
        /// null throws before the base constructor is reached.
        /// </summary>
        public CommunicationAddressUpdateAcknowledgeBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CommunicationAddressUpdateAcknowledgeBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

    }
}
