/*
 * Subclass with no members, so all eleven properties and the Fill method come from the base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet
    public class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet : GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetGenerated
    {
    }
#endregion
}
