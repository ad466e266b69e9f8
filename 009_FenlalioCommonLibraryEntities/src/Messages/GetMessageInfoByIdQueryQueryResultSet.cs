/*
 * Declares nothing itself; the Guid and the two string properties, and their Fill, come from the
 * base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessageInfoByIdQueryQueryResultSet
    public class GetMessageInfoByIdQueryQueryResultSet : GetMessageInfoByIdQueryQueryResultSetGenerated
    {
    }
#endregion
}
