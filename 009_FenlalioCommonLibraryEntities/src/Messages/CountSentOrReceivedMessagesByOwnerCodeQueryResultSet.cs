/*
 * Declares no members of its own, so row reading comes entirely from the inherited Fill and
 * MessagesTotal.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region CountSentOrReceivedMessagesByOwnerCodeQueryResultSet
    public class CountSentOrReceivedMessagesByOwnerCodeQueryResultSet : CountSentOrReceivedMessagesByOwnerCodeQueryResultSetGenerated
    {
    }
#endregion
}
