// Stand-in for the AlneDex Marketplace service-provision business transaction that part 050
// (FentaRia consumer agent) runs: it runs as a child of the caller's business transaction and fails
// on execution because the Marketplace store is not available here. The item is held as object,
// since this stand-in does not reference Fenlalio.CommonLibrary.Entities, where its type
// (AppProfiles.ServiceProvisionItem) lives. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.Marketplace.Companies.BusinessTransactions
{
    public class ServiceProvisionBusinessTransactionInput
    {
        public object ServiceProvisionItem { get; set; }
    }

    public class ServiceProvisionBusinessTransactionOuput : BusinessTransactionOutput
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>Provisions a service for a company.</summary>
    public class ServiceProvisionBusinessTransaction : BusinessTransaction
    {
        public ServiceProvisionBusinessTransaction(BusinessTransaction parent)
            : base("ServiceProvision", parent)
        {
        }

        public ServiceProvisionBusinessTransactionInput Input { get; set; }
        public ServiceProvisionBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ServiceProvision", "Execute");
        }
    }
}
