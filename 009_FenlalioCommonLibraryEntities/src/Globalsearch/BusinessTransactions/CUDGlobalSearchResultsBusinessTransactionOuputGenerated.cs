/*
 * Returns the results entities the transaction was given to create and update; each list stays
 * null when nothing of that kind was sent.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    public class CUDGlobalSearchResultsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
      public CustomList<GlobalSearchResults> CreatedEntities { get; set; }
      public CustomList<GlobalSearchResults> UpdatedEntities { get; set; }
    }
}
