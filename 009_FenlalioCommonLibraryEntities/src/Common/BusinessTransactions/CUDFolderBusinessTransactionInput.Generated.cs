/*
 * Input for a Folder create, update and delete run. A null or empty list is skipped.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDFolderBusinessTransactionInputGenerated
    {

        public CustomList<Folder> EntitiesToCreate { get; set; }

        public CustomList<Folder> EntitiesToUpdate { get; set; }

        /// <summary>
        /// These long ids are added to RemovedIds of the save list.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }


    public class CUDFolderBusinessTransactionInput : CUDFolderBusinessTransactionInputGenerated
    {

    }
}
