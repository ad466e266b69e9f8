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
    /// CUDParameterBusinessTransactionOuput
    /// </summary>
    public class CUDParameterBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null when no entities were given to create; otherwise the same objects that were passed
        /// in.
        /// </summary>
        public CustomList<Parameter> CreatedEntities { get; set; }

        /// <summary>
        /// Null when no entities were given to update; otherwise the same objects that were passed
        /// in.
        /// </summary>
        public CustomList<Parameter> UpdatedEntities { get; set; }
    }
}
