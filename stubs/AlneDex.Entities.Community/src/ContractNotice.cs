// Stand-in for the AlneDex Community contract notice entity that part 049 (documents zip dispatcher
// agent) prints: a plain data holder. Only the members this project calls.
namespace AlneDex.Entities.Community.Tendering
{
    /// <summary>A published contract notice of a procedure.</summary>
    public partial class ContractNotice
    {
        public string UniqueIdentifier { get; set; }
        public string ManagingAuthorityCompanyCode { get; set; }
        public string Market { get; set; }
    }
}
