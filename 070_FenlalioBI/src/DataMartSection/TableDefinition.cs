/*
 * Declares an internal class, TableDefinition, which has no members.
 */
namespace Fenlalio.BI.DataMartSection
{
    class TableDefinition
    {
    }
}
