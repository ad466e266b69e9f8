/*
 * Turns CategoryTypeRefData items into SqlDataRecord rows with a fixed nine-column layout, a shape
 * ADO.NET accepts as a table-valued parameter, and wraps a list of Int64 keys for deletion. The
 * update table's items come from its base. Its record enumerator reads them, fills one record per
 * item and adds a running RowIdx.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

#endregion

namespace Fenlalio.ReferenceData.Entities.Core
{
	public class CategoryTypeRefDataUpdateTable : UpdateTable<CategoryTypeRefData>, 
        IEnumerable<SqlDataRecord>
	{
	
	public CategoryTypeRefDataUpdateTable() : base() {}

    public CategoryTypeRefDataUpdateTable(IEnumerable<CategoryTypeRefData> list) : base(list){ }

    /// <summary>
    /// Source of RowIdx: three items are numbered 0, 1 and 2.
    /// </summary>
    private Int32 counter = 0;

    /// <summary>
    /// Implemented explicitly, so these records are reached only through an
    /// IEnumerable&lt;SqlDataRecord&gt; reference.
    /// </summary>
    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
    // One record is built once and refilled for every item, so a consumer must use each row before
    // moving on. The order here fixes the ordinals 0 to 8 used below.
    SqlDataRecord record = new SqlDataRecord(
		new SqlMetaData("Name", System.Data.SqlDbType.NVarChar,100),
		new SqlMetaData("Scope", System.Data.SqlDbType.NVarChar,100),
		new SqlMetaData("Description", System.Data.SqlDbType.NVarChar,200),
		new SqlMetaData("Code", System.Data.SqlDbType.NVarChar,100),
		new SqlMetaData("IsActive", System.Data.SqlDbType.Bit),
		new SqlMetaData("HtmlCode", System.Data.SqlDbType.NVarChar,100),
		new SqlMetaData("DefaultLanguage", System.Data.SqlDbType.NVarChar,10),
		new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
		new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
		);

    counter = 0;
    foreach (CategoryTypeRefData item in this)
    {
        
		// A null wrapper or a null Value both become DBNull.
		if(item.Name != null && item.Name.Value != null)
			record.SetString(0, item.Name);
		else
			record.SetDBNull(0);

		if(item.Scope != null && item.Scope.Value != null)
			record.SetString(1, item.Scope);
		else
			record.SetDBNull(1);

		if(item.Description != null && item.Description.Value != null)
			record.SetString(2, item.Description);
		else
			record.SetDBNull(2);
		
			// Code and VersionNumber have no null check, so they are written
			// exactly as given.
			record.SetString(3,item.Code);
		
			record.SetBoolean(4,item.IsActive);

		if(item.HtmlCode != null && item.HtmlCode.Value != null)
			record.SetString(5, item.HtmlCode);
		else
			record.SetDBNull(5);
		
		// Only the object itself is checked here, not its Value.
		if(item.DefaultLanguage != null)
			record.SetString(6,item.DefaultLanguage);
		else
			record.SetDBNull(6);
		
			record.SetInt32(7,item.VersionNumber);
		
			// The counter is a field, reset at the start of each enumeration, so every pass of the
			// same table counts from 0.
			record.SetInt32(8, counter++);
		
		// Runs after all nine columns are set, so the item sees the filled record before it is
		// yielded.
		item.PrepareDataRecord(record);
		yield return record;
    }     
    }
	}

	/// <summary>
	/// Carries only Int64 keys; everything else comes from DeleteTable.
	/// </summary>
	public class CategoryTypeRefDataDeleteTable : DeleteTable
	{
        public CategoryTypeRefDataDeleteTable(IEnumerable<Int64> items) : base(items) { }
	}
	}
