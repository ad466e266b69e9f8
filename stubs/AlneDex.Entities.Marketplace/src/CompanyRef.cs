// Stand-in for the AlneDex Marketplace company reference members that part 048 (request
// notification consumer agent) reads: the company's code and name. Plain data.
namespace AlneDex.Entities.Marketplace.References
{
    public partial class CompanyRef
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
