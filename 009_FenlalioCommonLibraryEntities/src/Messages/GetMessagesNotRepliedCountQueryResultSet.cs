/*
 * Has no members of its own, so Count and its Fill logic are inherited.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesNotRepliedCountQueryResultSet
    public class GetMessagesNotRepliedCountQueryResultSet : GetMessagesNotRepliedCountQueryResultSetGenerated
    {
    }
#endregion
}
