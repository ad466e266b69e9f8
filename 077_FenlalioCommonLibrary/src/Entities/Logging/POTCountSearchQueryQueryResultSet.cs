/*
 * Result row of the POT count query, adding nothing to its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class POTCountSearchQueryQueryResultSet : POTCountSearchQueryQueryResultSetGenerated
    {
        public POTCountSearchQueryQueryResultSet()
        { }
    }
}
