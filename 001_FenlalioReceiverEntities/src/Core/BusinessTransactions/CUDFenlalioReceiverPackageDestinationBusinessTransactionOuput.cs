/*
 * Output that echoes the entities passed in for creation and update. Deleted ids are not reported
 * back.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageDestinationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        //Output Entities
        public CustomList<FenlalioReceiverPackageDestination> CreatedEntities { get; set; }
        /// <summary>
        /// Null when Input had no entities to update, and likewise CreatedEntities when there were
        /// none to create.
        /// </summary>
        public CustomList<FenlalioReceiverPackageDestination> UpdatedEntities { get; set; }
    }

    public class CUDFenlalioReceiverPackageDestinationBusinessTransactionOuput : CUDFenlalioReceiverPackageDestinationBusinessTransactionOuputGenerated {}
}
