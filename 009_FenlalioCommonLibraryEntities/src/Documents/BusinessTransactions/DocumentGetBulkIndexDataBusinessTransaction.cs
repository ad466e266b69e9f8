/*
 * Concrete bulk index data transaction for documents; everything beyond construction is inherited
 * from the generated base. Each constructor forwards the context and calls SetEventInfo again
 * after the base has done so. The parent form copies the parent's application, session and process
 * info and keeps the fixed name.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Repositories;
    using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Indexing;

    public class DocumentGetBulkIndexDataBusinessTransaction : DocumentGetBulkIndexDataBusinessTransactionGenerated
    {
        public DocumentGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public DocumentGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
         : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes a caller-supplied name and billing flag.
        /// </summary>
        public DocumentGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
