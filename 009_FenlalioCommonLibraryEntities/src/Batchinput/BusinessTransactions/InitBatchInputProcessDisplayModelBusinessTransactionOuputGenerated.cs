/*  Do not change file name nor location!
 *  This code is generated!
 *  In order to change it's content or extend this partial class, operation must be executed from Template BusinessTransactionPackageCodeGenerationForRetrieveDisplayModel. To regenerate it, run again Template BusinessTransactionPackageCodeGenerationForRetrieveDisplayModel
 * */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
    /// InitBatchInputProcessDisplayModelBusinessTransactionOuput
    /// </summary>
    public class InitBatchInputProcessDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// The import run loaded by BatchInputProcessId.
        /// </summary>
        public BatchInputProcess BatchInputProcess { get; set; }

        /// <summary>
        /// The document whose id is the run's BatchInputFileId.
        /// </summary>
        public Document BatchInputFile { get; set; }
    }
}
