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
    /// CUDBatchInputProcessParameterBusinessTransactionInput
    /// </summary>
    public class CUDBatchInputProcessParameterBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Optional; null or empty means nothing is created.
        /// </summary>
        public CustomList<BatchInputProcessParameter> EntitiesToCreate { get; set; }

        /// <summary>
        /// Optional; null or empty means nothing is updated.
        /// </summary>
        public CustomList<BatchInputProcessParameter> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Ids of the parameter records to delete. Null or empty means nothing is deleted.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
