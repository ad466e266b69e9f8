    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Fenlalio.CommonLibrary.Entities;
/// <summary>
/// Data Table to be passed to the update stored procedures.
/// </summary>

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Carries only the ids of the entities to delete; the rows come from the base class.
    /// </summary>
    public class OutboxItemErrorDeleteTable : DeleteTable
    {
        public OutboxItemErrorDeleteTable(IEnumerable<long> items): base(items)
        {
        }
    }
}
