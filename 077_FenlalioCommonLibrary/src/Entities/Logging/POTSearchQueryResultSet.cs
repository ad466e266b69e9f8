/*
 * Result row of the POT search that POTSearchExport writes out; it adds nothing to its generated
 * base.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class POTSearchQueryResultSet : POTSearchQueryResultSetGenerated
    {
        public POTSearchQueryResultSet()
        { }
    }
}
