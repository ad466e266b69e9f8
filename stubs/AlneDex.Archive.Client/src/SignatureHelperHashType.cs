// Stand-in for the AlneDex Archive service's hash type enum; only the values this project passes.
namespace AlneDex.Services.Archive
{
    public enum SignatureHelperHashType
    {
        SHA256,
        MD5,
        SHA1
    }
}
