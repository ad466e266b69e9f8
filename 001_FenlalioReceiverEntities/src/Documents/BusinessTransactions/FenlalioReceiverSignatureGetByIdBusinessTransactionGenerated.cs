/*
 * Abstract base for the signature get-by-id step. Input carries an Id and an audit-fields flag.
 * ExecuteInternal passes both to the signature repository and stores the single returned signature
 * in a fresh Output. CreditQueueManagement reports each run under the transaction name.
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
    public abstract class FenlalioReceiverSignatureGetByIdBusinessTransactionGenerated : BusinessTransaction {
        
        /// <summary>
        /// Registers under "FenlalioReceiver.Documents.FenlalioReceiverSignatureGetById" with
        /// billing turned off.
        /// </summary>
        public FenlalioReceiverSignatureGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("FenlalioReceiver.Documents.FenlalioReceiverSignatureGetById", applicationInfo, sessionInfo, processInfo, false) {
            
            this.SetEventInfo();
            
        }
        
        /// <summary>
        /// Used when a caller supplies its own name and billing flag instead of the fixed name with
        /// billing off.
        /// </summary>
        public FenlalioReceiverSignatureGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            
            this.SetEventInfo();
            
        }
        
        public FenlalioReceiverSignatureGetByIdBusinessTransactionInput Input {
            get;
            set;
        }
        
        public FenlalioReceiverSignatureGetByIdBusinessTransactionOuput Output {
            get;
            set;
        }
        
        protected override void ExecuteInternal() {
            
            // Output is replaced on every run, so a reused instance drops its earlier result.
            Output = new FenlalioReceiverSignatureGetByIdBusinessTransactionOuput();
            // Input must be set first, because it is dereferenced here. An unassigned Id reaches
            // GetById as 0, since the property is a non-nullable long. If GetById throws, Output
            // keeps a null QueryResult.
            Output.QueryResult = FenlalioReceiverSignatureGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        }

        #region Credit Management
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "FenlalioReceiver.Documents.FenlalioReceiverSignatureGetByIdEvent". The detail is
            // CreditInfoDetail, unless it is null, empty or whitespace, in which case UniqueId's
            // string form is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail)?UniqueId.ToString():CreditInfoDetail);
        }
        #endregion
    }
}
