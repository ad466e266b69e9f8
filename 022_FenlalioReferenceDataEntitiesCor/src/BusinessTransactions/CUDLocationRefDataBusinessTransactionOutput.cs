/*
 * Holds what the location transaction reports after Save: the submitted create and update lists.
 * Each stays null when its input list was null or empty, and removed ids are not echoed.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDLocationRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<LocationRefData> CreatedEntities { get; set; }

        public CustomList<LocationRefData> UpdatedEntities { get; set; }

    }

    public class CUDLocationRefDataBusinessTransactionOuput : CUDLocationRefDataBusinessTransactionOuputGenerated
    {
    }
}
