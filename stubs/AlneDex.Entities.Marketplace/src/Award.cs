// Stand-in for the AlneDex Marketplace award entity that part 038 (award creation dispatcher agents)
// reads: a plain data holder whose repository fails because the Marketplace store is not available
// here (see MarketplaceStoreUnavailable). Only the members this project calls.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class AwardRepository
    {
        public Award GetAwardByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("Award", "GetAwardByUniqueIdentifier");
        }
    }

    /// <summary>The award of a procedure, in its procedure profile instance.</summary>
    public partial class Award : MarketplaceStandInEntity<Award>
    {
        private static readonly AwardRepository _repository = new AwardRepository();

        public static AwardRepository Repository
        {
            get { return _repository; }
        }

        public string PPI { get; set; }
    }
}
