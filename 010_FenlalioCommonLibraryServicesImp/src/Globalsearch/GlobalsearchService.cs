/*
 * Concrete Globalsearch service; all five search and system-object operations come unchanged from
 * GlobalsearchServiceGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
    public class GlobalsearchService : GlobalsearchServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.IGlobalsearchService
    {
        public GlobalsearchService()
        {
        }
    }
}
