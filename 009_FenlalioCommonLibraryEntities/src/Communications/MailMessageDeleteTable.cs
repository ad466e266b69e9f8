using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  /// <summary>
  /// An instance of the MailMessageDeleteTable (generic delete table container)
  /// </summary>
  public class MailMessageDeleteTable : DeleteTable
  {
    /// <summary>
    /// Only the ids go to the bulk delete, so the entities themselves are not needed to remove
    /// rows.
    /// </summary>
    public MailMessageDeleteTable(IEnumerable<Int64> items) : base(items) { }
  }
}
