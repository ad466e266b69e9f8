/*
 * Converts a collection of MenuItem entities into SqlDataRecord rows for the fifteen-column
 * table-valued parameter of the MenuItemInsert stored procedure. The base InsertTable holds the
 * entities. Enumerating this class as IEnumerable<SqlDataRecord> walks them and fills one record
 * per entity. Nullable reference and value fields are written as DBNull when empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// This class implements the Table Valued Parameter for the stored procedure[dbo].[MenuItemInsert]
	/// </summary>
	public class MenuItemInsertTable : InsertTable<MenuItem>,IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Constructs an empty MenuItemInsertTable object
		/// </summary>
		public MenuItemInsertTable() : base()
		{
		}
		
		/// <summary>
		/// Constructs a MenuItemInsertTable object, based on a collection of entities
		/// </summary>
		/// <param name="list">
		/// Collection of entities
		/// </param>
		public MenuItemInsertTable(IEnumerable<MenuItem> list) : base(list)
		{
		}
		
		/// <summary> 
		/// This method is part of the interface that a SqlDataRecord enumerator must implement
		/// It has the role to convert a list of MenuItem entities into a set of rows
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record is created once and reused for every row, so each yield hands back the
			// same object with new values. A consumer must read it before advancing, or it sees
			// only the last entity. The column order here fixes the ordinals 0–14 used by the Set
			// calls below.
			var sqlRow = new SqlDataRecord(new SqlMetaData[] {
				new SqlMetaData("Type", SqlDbType.Int),
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("Description", SqlDbType.NVarChar, 700),
				new SqlMetaData("FallBackLabel", SqlDbType.NVarChar, 200),
				new SqlMetaData("Order", SqlDbType.Int),
				new SqlMetaData("ImageSource", SqlDbType.NVarChar, 200),
				new SqlMetaData("Scope", SqlDbType.Int),
				new SqlMetaData("Configuration", SqlDbType.BigInt),
				new SqlMetaData("ParentItem", SqlDbType.BigInt),
				new SqlMetaData("ApplicationUserProfileTopMenuItems", SqlDbType.BigInt),
				new SqlMetaData("ApplicationUserProfileExcludedMenuItems", SqlDbType.BigInt),
				new SqlMetaData("ApplicationUserProfileIncludedMenuItems", SqlDbType.BigInt),
				new SqlMetaData("ApplicationUserProfileQuickAccessLinks", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
			});
			// Iterates the entities held by the base InsertTable; an empty collection yields no
			// rows.
			foreach(var entity in this)
			{
				// The enum-like Type is cast to int to fit the Int column.
				sqlRow.SetInt32(0, (int)entity.Type);
				if(entity.Name != null)
					sqlRow.SetString(1, entity.Name);
				else
					sqlRow.SetDBNull(1);
				// ScreenCode and FallBackLabel are set directly, with no DBNull branch as Name and
				// Description have.
				sqlRow.SetString(2, entity.ScreenCode);
				if(entity.Description != null)
					sqlRow.SetString(3, entity.Description);
				else
					sqlRow.SetDBNull(3);
				sqlRow.SetString(4, entity.FallBackLabel);
				sqlRow.SetInt32(5, entity.Order);
				if(entity.ImageSource != null)
					sqlRow.SetString(6, entity.ImageSource);
				else
					sqlRow.SetDBNull(6);
				// Each nullable value is cast to int or long only after its null check, so a null
				// field becomes DBNull in its own ordinal.
				if(entity.Scope != null)
					sqlRow.SetInt32(7, (int)entity.Scope);
				else
					sqlRow.SetDBNull(7);
				if(entity.ConfigurationId != null)
					sqlRow.SetInt64(8, (long)entity.ConfigurationId);
				else
					sqlRow.SetDBNull(8);
				if(entity.ParentItemId != null)
					sqlRow.SetInt64(9, (long)entity.ParentItemId);
				else
					sqlRow.SetDBNull(9);
				if(entity.ApplicationUserProfileTopMenuItemsId != null)
					sqlRow.SetInt64(10, (long)entity.ApplicationUserProfileTopMenuItemsId);
				else
					sqlRow.SetDBNull(10);
				if(entity.ApplicationUserProfileExcludedMenuItemsId != null)
					sqlRow.SetInt64(11, (long)entity.ApplicationUserProfileExcludedMenuItemsId);
				else
					sqlRow.SetDBNull(11);
				if(entity.ApplicationUserProfileIncludedMenuItemsId != null)
					sqlRow.SetInt64(12, (long)entity.ApplicationUserProfileIncludedMenuItemsId);
				else
					sqlRow.SetDBNull(12);
				if(entity.ApplicationUserProfileQuickAccessLinksId != null)
					sqlRow.SetInt64(13, (long)entity.ApplicationUserProfileQuickAccessLinksId);
				else
					sqlRow.SetDBNull(13);
				sqlRow.SetInt32(14, entity.PersistOrder);
				// Called after all fifteen columns are filled, so the entity receives the complete
				// row.
				entity.PrepareDataRecord(sqlRow);
				yield return sqlRow;
			}
		}
	}
}
