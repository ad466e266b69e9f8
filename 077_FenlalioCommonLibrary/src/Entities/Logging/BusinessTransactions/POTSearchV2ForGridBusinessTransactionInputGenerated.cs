/*
 * Carries one POTSearchV2ForGridQueryParameters object, a different type from the plain V2 search
 * parameters, passed on unchanged.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2ForGridBusinessTransactionInputGenerated
    {
              public POTSearchV2ForGridQueryParameters QueryParameters { get; set; }
        
    }
}
