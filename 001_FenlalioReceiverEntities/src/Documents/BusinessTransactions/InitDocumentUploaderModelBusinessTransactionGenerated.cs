/*
 * Abstract base for the uploader-model init step. It fixes the transaction name, holds the Input
 * and Output pair and reports credit events. ExecuteInternal is left to the subclass, which builds
 * Output from Input.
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
    public abstract class InitDocumentUploaderModelBusinessTransactionGenerated : BusinessTransaction {
        
        /// <summary>
        /// Registers the step under the fixed name
        /// "FenlalioReceiver.Documents.InitDocumentUploaderModel" with billing turned off.
        /// </summary>
        public InitDocumentUploaderModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("FenlalioReceiver.Documents.InitDocumentUploaderModel", applicationInfo, sessionInfo, processInfo, false) {
            
            this.SetEventInfo();
            
        }
        
        /// <summary>
        /// Lets a caller set its own name and billing flag instead of the fixed name with billing
        /// off.
        /// </summary>
        public InitDocumentUploaderModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            
            this.SetEventInfo();
            
        }
        
        /// <summary>
        /// Set by the caller before execution; the subclass reads ProposalModelKey from it.
        /// </summary>
        public InitDocumentUploaderModelBusinessTransactionInput Input {
            get;
            set;
        }
        
        public InitDocumentUploaderModelBusinessTransactionOuput Output {
            get;
            set;
        }

        #region Credit Management
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "FenlalioReceiver.Documents.InitDocumentUploaderModelEvent". The detail is
            // CreditInfoDetail, unless it is null, empty or whitespace, in which case UniqueId's
            // string form is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail)?UniqueId.ToString():CreditInfoDetail);
        }
        #endregion
    }
}
