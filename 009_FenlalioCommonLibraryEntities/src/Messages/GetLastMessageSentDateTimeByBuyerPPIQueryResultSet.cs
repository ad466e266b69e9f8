/*
 * Empty subclass, so LastMessageSentDateTime and its Fill method are inherited from the base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetLastMessageSentDateTimeByBuyerPPIQueryResultSet
    public class GetLastMessageSentDateTimeByBuyerPPIQueryResultSet : GetLastMessageSentDateTimeByBuyerPPIQueryResultSetGenerated
    {
    }
#endregion
}
