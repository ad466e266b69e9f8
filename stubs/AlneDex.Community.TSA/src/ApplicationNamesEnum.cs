// Stand-in for the AlneDex Community TSA product's application enum. The TSA product has its own
// enum (callers cast numbers to AlneDex.Community.TSA.ApplicationNamesEnum); only the names callers use.
namespace AlneDex.Community.TSA
{
    public enum ApplicationNamesEnum
    {
        IntelligentFramework,
        CommonLibrary,
        Fenlalio
    }
}
