/*
 * Abstract base for the signature get-all step. Input carries the audit-fields flag.
 * ExecuteInternal passes that flag to the signature repository and stores the returned list in a
 * fresh Output. CreditQueueManagement reports each run under the transaction name.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Receiver.Entities.Core; 
using System; 
using System.Data.SqlClient;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public abstract class FenlalioReceiverSignatureGetAllBusinessTransactionGenerated : BusinessTransaction {
        
        /// <summary>
        /// Registers under "FenlalioReceiver.Documents.FenlalioReceiverSignatureGetAll" with
        /// billing turned off.
        /// </summary>
        public FenlalioReceiverSignatureGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("FenlalioReceiver.Documents.FenlalioReceiverSignatureGetAll", applicationInfo, sessionInfo, processInfo, false) {
            
            this.SetEventInfo();
            
        }
        
        /// <summary>
        /// Used when a caller supplies its own name and billing flag instead of the fixed name with
        /// billing off.
        /// </summary>
        public FenlalioReceiverSignatureGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            
            this.SetEventInfo();
            
        }
        
        public FenlalioReceiverSignatureGetAllBusinessTransactionInput Input {
            get;
            set;
        }
        
        public FenlalioReceiverSignatureGetAllBusinessTransactionOuput Output {
            get;
            set;
        }
        
        protected override void ExecuteInternal() {
            
            // Output is replaced on every run, so a reused instance drops its earlier result.
            Output = new FenlalioReceiverSignatureGetAllBusinessTransactionOuput();
            // Input must be assigned before execution, because it is dereferenced here. The
            // nullable flag reaches GetAll unchanged. If GetAll throws, Output stays the new
            // object with a null QueryResult.
            Output.QueryResult = FenlalioReceiverSignatureGenerated.Repository.GetAll(Input.GetAuditFields);

        }

        #region Credit Management
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "FenlalioReceiver.Documents.FenlalioReceiverSignatureGetAllEvent". The detail is
            // CreditInfoDetail, unless it is null, empty or whitespace, in which case UniqueId's
            // string form is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail)?UniqueId.ToString():CreditInfoDetail);
        }
        #endregion
    }
}
