using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <inheritdoc cref="DeleteTable" />
    /// <summary>
    /// DataTable type used to delete menu items
    /// </summary>
    public class MenuItemDeleteTable : DeleteTable
    {
        /// <inheritdoc cref="DeleteTable(IEnumerable{long})" />
        /// <summary>
        /// Created from a given list of menu item identifiers
        /// </summary>
        /// <param name="items">A list of menu item identifiers</param>
        public MenuItemDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
