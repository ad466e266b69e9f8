/*
 * Returns the result item entities the transaction was given to create and update; each list stays
 * null when nothing of that kind was sent.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    public class CUDGlobalSearchResultItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
      public CustomList<GlobalSearchResultItem> CreatedEntities { get; set; }
      public CustomList<GlobalSearchResultItem> UpdatedEntities { get; set; }
    }
}
