/*
 * Gives the generated create, update and delete transaction for custom mail contacts a concrete
 * class. The constructors pass their arguments to the generated base and then call SetEventInfo.
 * The input and output subclasses add nothing to their generated bases.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDCustomMailContactBusinessTransaction : CUDCustomMailContactBusinessTransactionGenerated
    {

        public CUDCustomMailContactBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a child transaction inherit the parent's application, session and process info. It
        /// goes through the default constructor, so the name is the fixed one and billing is off.
        /// </summary>
        public CUDCustomMailContactBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDCustomMailContactBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

    }

    public class CUDCustomMailContactBusinessTransactionInput : CUDCustomMailContactBusinessTransactionInputGenerated
    {
    }

    public class CUDCustomMailContactBusinessTransactionOuput : CUDCustomMailContactBusinessTransactionOuputGenerated
    {
    }
    
}
