/*
 * Adds no members, so reading LastMessageReceivedDateTime is inherited unchanged from its base
 * type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet
    public class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet : GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetGenerated
    {
    }
#endregion
}
