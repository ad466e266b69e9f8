/*
 * Create, update and delete transaction for communication addresses. It adds no behaviour of its
 * own and only supplies constructors. Each constructor forwards to the generated base and then
 * calls SetEventInfo, which the base constructors also call.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDCommunicationAddressBusinessTransaction : CUDCommunicationAddressBusinessTransactionGenerated
    {
        public CUDCommunicationAddressBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process context from an existing transaction. A null
        /// parent throws before the base constructor runs.
        /// </summary>
        public CUDCommunicationAddressBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDCommunicationAddressBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

    }
}
