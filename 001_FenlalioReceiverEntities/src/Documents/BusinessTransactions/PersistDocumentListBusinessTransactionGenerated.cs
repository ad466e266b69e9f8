/*
 * Abstract base for the persist-document-list step. It fixes the transaction name, holds the Input
 * and Output pair that the subclass's ExecuteInternal works on, and reports credit events.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Receiver.Entities.Core; 
using System; 
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Transactions;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public abstract class PersistDocumentListBusinessTransactionGenerated : BusinessTransaction {
        
        /// <summary>
        /// Registers under "FenlalioReceiver.Documents.PersistDocumentList" with billing turned
        /// off.
        /// </summary>
        public PersistDocumentListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("FenlalioReceiver.Documents.PersistDocumentList", applicationInfo, sessionInfo, processInfo, false) {
            
            this.SetEventInfo();
            
        }
        
        /// <summary>
        /// Used when a caller supplies its own name and billing flag.
        /// </summary>
        public PersistDocumentListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            
            this.SetEventInfo();
            
        }
        
        /// <summary>
        /// Must be set before execution; the subclass reads DocumentsToCreate from it.
        /// </summary>
        public PersistDocumentListBusinessTransactionInput Input {
            get;
            set;
        }
        
        /// <summary>
        /// Replaced with a new object by the subclass on each run.
        /// </summary>
        public PersistDocumentListBusinessTransactionOuput Output {
            get;
            set;
        }

        #region Credit Management
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "FenlalioReceiver.Documents.PersistDocumentListEvent". The detail is
            // CreditInfoDetail, unless it is null, empty or whitespace, in which case UniqueId's
            // string form is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail)?UniqueId.ToString():CreditInfoDetail);
        }
        #endregion
    }
}
