/*
 * Adds nothing to its base type, so the MessagesTotal property and the Fill logic are wholly
 * inherited.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region CountMessagesReceivedByBuyerPPIQueryResultSet
    public class CountMessagesReceivedByBuyerPPIQueryResultSet : CountMessagesReceivedByBuyerPPIQueryResultSetGenerated
    {
    }
#endregion
}
