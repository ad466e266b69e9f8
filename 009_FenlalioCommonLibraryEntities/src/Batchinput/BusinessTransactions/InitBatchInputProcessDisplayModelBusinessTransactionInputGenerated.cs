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
    /// InitBatchInputProcessDisplayModelBusinessTransactionInput
    /// </summary>
    public class InitBatchInputProcessDisplayModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Required at execution even though it is nullable; a null value makes the cast throw.
        /// </summary>
        public long? BatchInputProcessId  { get; set; }
        
        /// <summary>
        /// Not read by ExecuteInternal.
        /// </summary>
        public string ControllerInitActionName  { get; set; } 
    }
}
