/*
 * Carries the three change sets the parameters transaction reads: entities to insert, entities to
 * update, and long ids of rows to delete.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    public class CUDGlobalSearchParametersBusinessTransactionInputGenerated
    {  
      public CustomList<GlobalSearchParameters> EntitiesToCreate { get; set; }
      public CustomList<GlobalSearchParameters> EntitiesToUpdate { get; set; }
      public CustomList<long> EntitiesToDelete { get; set; }
    }
}
