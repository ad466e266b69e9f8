/*
 * Empty subclass, so UnreadMessagesCount and its Fill logic are inherited from the base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSet
    public class VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSet : VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSetGenerated
    {
    }
#endregion
}
