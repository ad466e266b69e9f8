/*
 * Transaction that loads the communication envelope list. It supplies only constructors, and each
 * one forwards to the generated base and then calls SetEventInfo, which the base constructors also
 * call.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationEnvelopeGetAllBusinessTransaction : CommunicationEnvelopeGetAllBusinessTransactionGenerated
    {
        public CommunicationEnvelopeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process context from an existing transaction. A null
        /// parent throws before the base constructor runs.
        /// </summary>
        public CommunicationEnvelopeGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CommunicationEnvelopeGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

    }
}
