// Stand-in for the AlneDex Marketplace entities that part 056 (SyveTia message consumer agent)
// reads: contract notice references and the dossier of a PPI. Plain data holders whose
// repositories fail because the Marketplace store is not available here. The procedure profile
// instance repository is not partial, so its calls are extension methods. Only the members this
// project calls.
namespace AlneDex.Entities.Marketplace.References
{
    public partial class ContractNoticeRefRepository
    {
        public ContractNoticeRef GetContractNoticeRefByRequestUniqueIdentifier(string requestUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ContractNoticeRef", "GetContractNoticeRefByRequestUniqueIdentifier");
        }
    }

    /// <summary>The reference of a published contract notice.</summary>
    public partial class ContractNoticeRef
    {
        private static readonly ContractNoticeRefRepository _repository = new ContractNoticeRefRepository();

        public static ContractNoticeRefRepository Repository
        {
            get { return _repository; }
        }

        public string ManagingAuthorityCompanyCode { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    /// <summary>The dossier (buyer or opportunity) a PPI belongs to.</summary>
    public partial class ProcedureDossier
    {
        public string UniqueIdentifier { get; set; }
        public bool IsBuyerDossier { get; set; }
    }

    public static partial class ProcedureProfileInstanceRepositoryExtensions
    {
        public static ProcedureDossier GetDossierByPPIUniqueIdentifier(this ProcedureProfileInstanceRepository repository, string ppiUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureProfileInstance", "GetDossierByPPIUniqueIdentifier");
        }

        public static ProcedureProfileInstance GetProcedureProfileInstanceByUniqueIdentifier(this ProcedureProfileInstanceRepository repository, string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureProfileInstance", "GetProcedureProfileInstanceByUniqueIdentifier");
        }
    }
}
