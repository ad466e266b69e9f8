/*
 * Empty subclass; every column property and the Fill method come from its base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressQueryResultSet
    public class GetMessagesByMessageBoxAddressQueryResultSet : GetMessagesByMessageBoxAddressQueryResultSetGenerated
    {
    }
#endregion
}
