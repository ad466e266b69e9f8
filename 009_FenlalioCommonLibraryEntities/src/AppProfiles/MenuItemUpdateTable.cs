/*
 * Turns a collection of menu items into a stream of SqlDataRecord rows in the
 * IEnumerable<SqlDataRecord> form that SqlClient accepts for a table-valued parameter. The items
 * come from the base UpdateTable enumeration of this instance. A single record built from a fixed
 * 17-column schema is filled in again and yielded for each item, with null optional values written
 * as DBNull. Each item's PrepareDataRecord then gets the filled record before it is handed out.
 * Because the same record object is reused, a consumer must read each row before moving to the
 * next one.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <inheritdoc cref="UpdateTable{MenuItem}" />
    /// <summary>
    /// DataTable used to update menu items
    /// </summary>
    public class MenuItemUpdateTable : UpdateTable<MenuItem>, IEnumerable<SqlDataRecord>, IEnumerable
    {
        /// <summary>
        /// A counter to keep track of the current row index
        /// </summary>
        private int counter;

        /// <inheritdoc cref="UpdateTable{MenuItem}()" />
        /// <summary>
        /// Initializes an empty DataTable type used to update menu items
        /// </summary>
        public MenuItemUpdateTable() { }

        /// <inheritdoc cref="UpdateTable{MenuItem}(IEnumerable{MenuItem})" />
        /// <summary>
        /// Initializes the DataTable type used to update a list of menu items
        /// </summary>
        /// <param name="list">A List of menu items</param>
        public MenuItemUpdateTable(IEnumerable<MenuItem> list) : base(list) { }

        /// <inheritdoc cref="UpdateTable{MenuItem}.GetEnumerator()" />
        /// <summary>
        /// Iterates the menu items, yielding one data record per item.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {

            // The order of this metadata sets the ordinal used by every setter below, so column 0
            // is Type and column 16 is RowIdx. Adding or moving a column means changing the
            // matching setter index too.
            var template = new SqlDataRecord(new[]
            {
                new SqlMetaData("Type", SqlDbType.Int),
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", SqlDbType.NVarChar, 700),
                new SqlMetaData("FallBackLabel", SqlDbType.NVarChar, 200),
                new SqlMetaData("Order", SqlDbType.Int),
                new SqlMetaData("ImageSource", SqlDbType.NVarChar, 200),
                new SqlMetaData("Scope", SqlDbType.Int),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("Configuration", SqlDbType.BigInt),
                new SqlMetaData("ParentItem", SqlDbType.BigInt),
                new SqlMetaData("ApplicationUserProfileTopMenuItems", SqlDbType.BigInt),
                new SqlMetaData("ApplicationUserProfileExcludedMenuItems", SqlDbType.BigInt),
                new SqlMetaData("ApplicationUserProfileIncludedMenuItems", SqlDbType.BigInt),
                new SqlMetaData("ApplicationUserProfileQuickAccessLinks", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            });

            counter = 0;
            // Enumerating this walks the base class's menu items, so the rows come out in that
            // order.
            foreach (var menuItem in this)
            {
                // The enum is stored as its underlying integer value.
                template.SetInt32(0, (int)menuItem.Type);

                // Optional text columns take the value when one is present and DBNull otherwise.
                // The same pattern repeats for Description and ImageSource.
                if (menuItem.Name != null)
                    template.SetString(1, menuItem.Name);
                else
                    template.SetDBNull(1);

                // ScreenCode, and FallBackLabel at index 4, are written straight through with no
                // DBNull branch.
                template.SetString(2, menuItem.ScreenCode);

                if (menuItem.Description != null)
                    template.SetString(3, menuItem.Description);
                else
                    template.SetDBNull(3);


                template.SetString(4, menuItem.FallBackLabel);

                template.SetInt32(5, menuItem.Order);

                if (menuItem.ImageSource != null)
                    template.SetString(6, menuItem.ImageSource);
                else
                    template.SetDBNull(6);

                // Scope is nullable, so the null case becomes DBNull and the set case is cast to
                // its integer enum value.
                if (menuItem.Scope != null)
                    template.SetInt32(7, (int)menuItem.Scope);
                else
                    template.SetDBNull(7);

                template.SetInt64(8, menuItem.Id);

                // Each optional foreign-key id maps null to DBNull. For example, a top-level item
                // whose ParentItemId is null writes DBNull into column 10.
                if(menuItem.ConfigurationId != null)
                    template.SetInt64(9, (long)menuItem.ConfigurationId);
                else
                    template.SetDBNull(9);

                if (menuItem.ParentItemId != null)
                    template.SetInt64(10, (long)menuItem.ParentItemId);
                else
                    template.SetDBNull(10);

                if (menuItem.ApplicationUserProfileTopMenuItemsId != null)
                    template.SetInt64(11, (long)menuItem.ApplicationUserProfileTopMenuItemsId);
                else
                    template.SetDBNull(11);

                if (menuItem.ApplicationUserProfileExcludedMenuItemsId != null)
                    template.SetInt64(12, (long)menuItem.ApplicationUserProfileExcludedMenuItemsId);
                else
                    template.SetDBNull(12);

                if (menuItem.ApplicationUserProfileIncludedMenuItemsId != null)
                    template.SetInt64(13, (long)menuItem.ApplicationUserProfileIncludedMenuItemsId);
                else
                    template.SetDBNull(13);

                if (menuItem.ApplicationUserProfileQuickAccessLinksId != null)
                    template.SetInt64(14, (long)menuItem.ApplicationUserProfileQuickAccessLinksId);
                else
                    template.SetDBNull(14);

                // VersionNumber is always written for every row.
                template.SetInt32(15, menuItem.VersionNumber);

                // The counter is reset at the start of each enumeration, so every pass numbers its
                // rows from 0.
                template.SetInt32(16, counter++);

                // This runs after every standard column is set, so the item can read or overwrite
                // any of them before the row is yielded.
                menuItem.PrepareDataRecord(template);
                // The same record instance is returned on every iteration and is overwritten when
                // the loop continues.
                yield return template;
            }
        }
    }
}
