/*
 * Empty subclass over the generated single-column Id result row.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class GetAllMetaObjectContextIdsQueryResultSet:GetAllMetaObjectContextIdsQueryResultSetGenerated
    {

    }
}
