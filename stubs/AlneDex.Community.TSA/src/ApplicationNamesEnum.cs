// Stand-in for the AlneDex Community TSA product's application enum. The TSA product has its own
// enum (callers cast numbers to AlneDex.Community.TSA.ApplicationNamesEnum); no names are used.
namespace AlneDex.Community.TSA
{
    public enum ApplicationNamesEnum
    {
    }
}
