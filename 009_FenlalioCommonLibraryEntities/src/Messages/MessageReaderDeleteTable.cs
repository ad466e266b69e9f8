/*
 * Passes a sequence of long values straight to the DeleteTable base, adding no members or
 * behaviour of its own.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
public class MessageReaderDeleteTable : DeleteTable
{
    #region Constructors

    public MessageReaderDeleteTable(IEnumerable<long> items)
        : base(items)
    {
    }

    #endregion
}
}
