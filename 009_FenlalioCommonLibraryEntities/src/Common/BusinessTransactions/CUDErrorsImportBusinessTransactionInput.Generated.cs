/*
 * Lists the ErrorsImport entities to create and update and the ids to delete. Any list may be null
 * or empty and is then skipped.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDErrorsImportBusinessTransactionInputGenerated
    {

        public CustomList<ErrorsImport> EntitiesToCreate { get; set; }

        public CustomList<ErrorsImport> EntitiesToUpdate { get; set; }

        /// <summary>
        /// These long ids are passed on through RemovedIds.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }


    public class CUDErrorsImportBusinessTransactionInput : CUDErrorsImportBusinessTransactionInputGenerated
    {

    }
}
