/*
 * Returns the parameter entities the transaction was given to create and update; each list stays
 * null when nothing of that kind was sent.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    public class CUDGlobalSearchParametersBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
      public CustomList<GlobalSearchParameters> CreatedEntities { get; set; }
      public CustomList<GlobalSearchParameters> UpdatedEntities { get; set; }
    }
}
