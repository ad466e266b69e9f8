/*  Do not change file name nor location!
 *  This code is generated!
 *  In order to change it's content or extend this partial class, operation must be executed from Template BusinessTransactionPackageCodeGenerationForUpdatedEntity. To regenerate it, run again Template BusinessTransactionPackageCodeGenerationForUpdatedEntity
 * */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
    /// CUDBatchInputProcessBusinessTransactionInput
    /// </summary>
    public class CUDBatchInputProcessBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Optional; null or empty means nothing is created.
        /// </summary>
        public CustomList<BatchInputProcess> EntitiesToCreate { get; set; }

        /// <summary>
        /// Optional; null or empty means nothing is updated.
        /// </summary>
        public CustomList<BatchInputProcess> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Ids of the records to delete. Null or empty means nothing is deleted.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
