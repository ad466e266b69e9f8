/*
 * Carries two MessageBoxOwner lists, one for created and one for updated entities, as a
 * BusinessTransactionOutput, and the concrete class adds nothing to its generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class CUDMessageBoxOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<MessageBoxOwner> CreatedEntities { get; set; }

        public CustomList<MessageBoxOwner> UpdatedEntities { get; set; }

    }

    public class CUDMessageBoxOwnerBusinessTransactionOuput : CUDMessageBoxOwnerBusinessTransactionOuputGenerated { }
}
