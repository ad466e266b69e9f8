// Stand-in for the AlneDex Archive service's hash type enum; only the value this project passes.
namespace AlneDex.Services.Archive
{
    public enum SignatureHelperHashType
    {
        SHA256
    }
}
