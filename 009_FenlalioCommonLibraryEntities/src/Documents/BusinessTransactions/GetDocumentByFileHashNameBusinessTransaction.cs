/*
 * Concrete GetDocumentByFileHashName transaction that only adds constructors. Execution comes from
 * the generated base, which queries documents by hash name and places the list in
 * Output.QueryResult. The input and output subclasses are empty concrete types for the base's
 * typed properties.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Common;
using Tag = Fenlalio.CommonLibrary.Entities.Documents.Tag;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class GetDocumentByFileHashNameBusinessTransaction : GetDocumentByFileHashNameBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated base's default transaction name and billing flag; SetEventInfo runs
        /// again after the base constructor's own call.
        /// </summary>
        public GetDocumentByFileHashNameBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base (applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Creates a child transaction that reuses the parent's application, session and process
        /// info.
        /// </summary>
        public GetDocumentByFileHashNameBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets callers set their own transaction name and billing flag.
        /// </summary>
        public GetDocumentByFileHashNameBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    
    public class GetDocumentByFileHashNameBusinessTransactionInput : GetDocumentByFileHashNameBusinessTransactionInputGenerated
    {

    }

    public class GetDocumentByFileHashNameBusinessTransactionOuput : GetDocumentByFileHashNameBusinessTransactionOuputGenerated
    {

    }
}
