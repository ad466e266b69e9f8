// Stand-in for the AlneDex Marketplace procedure-profile instance member that part 056 (SyveTia
// message consumer agent) reads: the buyer company of the instance. Plain data.
namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    public partial class ProcedureProfileInstance
    {
        public string CompanyCode { get; set; }
    }
}
