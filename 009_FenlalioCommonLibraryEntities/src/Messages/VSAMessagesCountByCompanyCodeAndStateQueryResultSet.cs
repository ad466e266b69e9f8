/*
 * Declares nothing, so NewMessagesCount, MessageType and Fill come from the base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region VSAMessagesCountByCompanyCodeAndStateQueryResultSet
    public class VSAMessagesCountByCompanyCodeAndStateQueryResultSet : VSAMessagesCountByCompanyCodeAndStateQueryResultSetGenerated
    {
    }
#endregion
}
