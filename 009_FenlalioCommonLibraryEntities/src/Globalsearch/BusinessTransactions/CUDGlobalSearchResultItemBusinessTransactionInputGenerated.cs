/*
 * Carries the three change sets the result item transaction reads: entities to insert, entities to
 * update, and long ids of rows to delete.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    public class CUDGlobalSearchResultItemBusinessTransactionInputGenerated
    {  
      public CustomList<GlobalSearchResultItem> EntitiesToCreate { get; set; }
      public CustomList<GlobalSearchResultItem> EntitiesToUpdate { get; set; }
      public CustomList<long> EntitiesToDelete { get; set; }
    }
}
