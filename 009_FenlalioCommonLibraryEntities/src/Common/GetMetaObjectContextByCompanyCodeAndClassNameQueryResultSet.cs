/*
 * Empty subclass reusing the generated row mapping for this MetaObjectContext query.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet:GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetGenerated
    {

    }
}
