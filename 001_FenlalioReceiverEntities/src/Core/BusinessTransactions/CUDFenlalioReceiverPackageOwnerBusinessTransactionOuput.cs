/*
 * Output for the owner save, listing the created and updated entities taken from Input.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        //Output Entities
        public CustomList<FenlalioReceiverPackageOwner> CreatedEntities { get; set; }
        /// <summary>
        /// Left null, not empty, when nothing was updated; CreatedEntities behaves the same way.
        /// </summary>
        public CustomList<FenlalioReceiverPackageOwner> UpdatedEntities { get; set; }
    }

    public class CUDFenlalioReceiverPackageOwnerBusinessTransactionOuput : CUDFenlalioReceiverPackageOwnerBusinessTransactionOuputGenerated {}
}
