/*
 * Empty subclass over the generated MetaObjectContext search result row mapping.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class MetaObjectContextSearchQueryResultSet:MetaObjectContextSearchQueryResultSetGenerated
    {

    }
}
