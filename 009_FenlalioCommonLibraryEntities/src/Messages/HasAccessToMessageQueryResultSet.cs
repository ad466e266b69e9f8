/*
 * Empty subclass, so HasAccess and its Fill method come from the base type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region HasAccessToMessageQueryResultSet
    public class HasAccessToMessageQueryResultSet : HasAccessToMessageQueryResultSetGenerated
    {
    }
#endregion
}
