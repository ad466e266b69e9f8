/*
 * Constructible ProcedureRules batch transaction. It supplies constructors only, one of them
 * reusing a parent transaction's context, and inherits all saving and crediting from the generated
 * base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom actions needed to implement CUDProcedureRulesBusinessTransaction action
    ///</summary>
    public class CUDProcedureRulesBusinessTransaction : CUDProcedureRulesBusinessTransactionGenerated
    {
        public CUDProcedureRulesBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs again here, after the generated base constructor has called it.
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info under the fixed name, not
        /// billable. Reading parent's properties means a null parent throws immediately.
        /// </summary>
        public CUDProcedureRulesBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
         : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDProcedureRulesBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
        base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards a custom name and billing flag to the generated base.
            this.SetEventInfo();
        }
    }
}
