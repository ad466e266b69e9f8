// Stand-in for the AlneDex Marketplace members that part 054 (create counter proposal dispatcher
// agent) reads: the business item repository (see BusinessItemRepository in BusinessItemLine.cs) and the
// reference of a reply analysis.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public partial class BusinessItem
    {
        private static readonly BusinessItemRepository _repository = new BusinessItemRepository();

        public static BusinessItemRepository Repository
        {
            get { return _repository; }
        }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class ReplyAnalysis
    {
        public string Reference { get; set; }
    }
}
