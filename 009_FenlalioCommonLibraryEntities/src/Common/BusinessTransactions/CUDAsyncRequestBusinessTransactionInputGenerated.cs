/*
 * Request data for the AsyncRequest batch save. Each list is optional, and ExecuteInternal skips
 * any list that is null or empty.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDAsyncRequestBusinessTransactionInputGenerated
    {
        public CustomList<AsyncRequest> EntitiesToCreate { get; set; }

        public CustomList<AsyncRequest> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletes are given as long ids.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
