namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// Carries the search criteria that are passed unchanged to the package simple search in the
    /// repository.
    /// </summary>
    public class FenlalioPackageSimpleSearchBusinessTransactionInputGenerated
        {
            public FenlalioPackageSimpleSearchQueryParameters QueryParameters { get; set; }
        }

    /// <summary>
    /// Credit BO Template BusinessTransaction Input
    /// Add data that is needed as input for Business Transaction Execution
    /// </summary>
    public class FenlalioPackageSimpleSearchBusinessTransactionInput : FenlalioPackageSimpleSearchBusinessTransactionInputGenerated
    {

    }
}
