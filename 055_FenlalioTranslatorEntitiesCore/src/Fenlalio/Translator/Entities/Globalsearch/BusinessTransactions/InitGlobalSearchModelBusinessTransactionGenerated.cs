/*
 * Abstract base for the global search init. It either fixes the transaction name to
 * Translator.Globalsearch.InitGlobalSearchModel as not billable, or takes a name and billing flag
 * from the caller. It holds the Input and Output slots that the subclass's ExecuteInternal reads
 * and fills, and its credit step reports an event named after the transaction.
 */
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Globalsearch.BusinessTransactions {
    /// <release>1.0.0.0</release>
    /// <date>2018-02-07</date>
    public abstract class InitGlobalSearchModelBusinessTransactionGenerated : BusinessTransaction {

        
        /// <exception cref="T:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionException">Raised when a Business Transaction runtime error occurs.</exception>        
        public InitGlobalSearchModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base("Translator.Globalsearch.InitGlobalSearchModel", applicationInfo, sessionInfo, processInfo, false) {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Lets a subclass choose its own transaction name and whether it is billable.
        /// </summary>
        public InitGlobalSearchModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Input parameter.
        /// </summary>
        /// <date>2018-02-07</date>
        public InitGlobalSearchModelBusinessTransactionInput Input {
            get;
            set;
        }
        
        /// <summary>
        /// Output parameter.
        /// </summary>
        /// <date>2018-02-07</date>
        public InitGlobalSearchModelBusinessTransactionOuput Output {
            get;
            set;
        }

        protected override void CreditQueueManagement() {
            // The event name is the transaction name with "Event" appended, e.g.
            // Translator.Globalsearch.InitGlobalSearchModelEvent. The detail is CreditInfoDetail,
            // unless that is null, empty or whitespace, in which case the transaction's UniqueId
            // as text is used.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail)) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
