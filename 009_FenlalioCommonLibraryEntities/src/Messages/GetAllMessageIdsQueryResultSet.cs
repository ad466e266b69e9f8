/*
 * Subclass with no members; the Id property and its Fill behaviour come from the base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetAllMessageIdsQueryResultSet
    public class GetAllMessageIdsQueryResultSet : GetAllMessageIdsQueryResultSetGenerated
    {
    }
#endregion
}
