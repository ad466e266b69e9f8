/*
 * Concrete GetDocumentByOwnerCode transaction that only adds constructors. Execution is inherited
 * from the generated base, which asks the repository for documents matching an owner code and
 * owner type. The input and output subclasses are empty concrete types.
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
    public class GetDocumentByOwnerCodeBusinessTransaction : GetDocumentByOwnerCodeBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated base's default name and billing flag; SetEventInfo runs again after
        /// the base constructor's own call.
        /// </summary>
        public GetDocumentByOwnerCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base (applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Creates a child transaction that reuses the parent's application, session and process
        /// info.
        /// </summary>
        public GetDocumentByOwnerCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets callers set a custom transaction name and billing flag.
        /// </summary>
        public GetDocumentByOwnerCodeBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    
    public class GetDocumentByOwnerCodeBusinessTransactionInput : GetDocumentByOwnerCodeBusinessTransactionInputGenerated
    {

    }

    public class GetDocumentByOwnerCodeBusinessTransactionOuput : GetDocumentByOwnerCodeBusinessTransactionOuputGenerated
    {

    }
}
