/*
 * Adds nothing to its base type, so the twelve properties and the Fill logic are inherited.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet : GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetGenerated
    {
    }
#endregion
}
