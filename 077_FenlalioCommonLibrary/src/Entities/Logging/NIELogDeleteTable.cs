using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Stores NIELog Ids that need to be deleted.
    /// </summary>
    public class NIELogDeleteTable : DeleteTable
    {
        #region Constructors

        /// <summary>
        /// Constructor used to populate NIELogDeleteTable from a list of Ids.
        /// </summary>
        /// <param name="items">List of Id values.</param>
        public NIELogDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
        #endregion
    }
}
