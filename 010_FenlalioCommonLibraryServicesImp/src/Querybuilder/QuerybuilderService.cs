/*
 * Instantiable query builder service with no members of its own; all four operations, including
 * ExecuteQuery, run as inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    public class QuerybuilderService : QuerybuilderServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.IQuerybuilderService
    {
        public QuerybuilderService()
        {
        }
    }
}
