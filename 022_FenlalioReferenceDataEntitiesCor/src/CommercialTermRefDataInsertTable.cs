/*
 * Turns the CommercialTermRefData items held by the InsertTable base into a stream of
 * SqlDataRecord rows, the row form a table-valued parameter reads. Each item's properties are
 * copied into fixed column positions, absent values become DBNull, and the item's
 * PrepareDataRecord runs on the filled record before it is handed out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// IEnumerable&lt;SqlDataRecord&gt; is implemented explicitly, so a plain foreach over this
	/// object still yields CommercialTermRefData items from the base, as the loop below relies on,
	/// while callers that cast it get rows.
	/// </summary>
	public class CommercialTermRefDataInsertTable : InsertTable<CommercialTermRefData>, IEnumerable<SqlDataRecord>
	{
		public CommercialTermRefDataInsertTable()
		{
		}
		
		public CommercialTermRefDataInsertTable(IEnumerable<CommercialTermRefData> list): base(list)
		{
		}
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
		    // Column layout of every row, 22 columns: the index passed to each setter below is the
		    // position in this array, so adding or moving a column means changing both places.
		    SqlMetaData[] recordMetaData = new SqlMetaData[]{
				new SqlMetaData("Class", SqlDbType.NVarChar, 200),
				new SqlMetaData("Detail", SqlDbType.NVarChar, 2000),
				new SqlMetaData("LoadToTruck", SqlDbType.Bit),
				new SqlMetaData("ExportDutyPayment", SqlDbType.Bit),
				new SqlMetaData("TransportToExporterPort", SqlDbType.Bit),
				new SqlMetaData("UnloadTruckAtPortOfOrigin", SqlDbType.Bit),
				new SqlMetaData("LandingChargesAtPortOfOrigin", SqlDbType.Bit),
				new SqlMetaData("TransportToImporterPort", SqlDbType.Bit),
				new SqlMetaData("LandingChargesAtImporterPort", SqlDbType.Bit),
				new SqlMetaData("UnloadToTruckFromImporterPort", SqlDbType.Bit),
				new SqlMetaData("TransportToDestination", SqlDbType.Bit),
				new SqlMetaData("Insurance", SqlDbType.Bit),
				new SqlMetaData("EntryCustomsClearance", SqlDbType.Bit),
				new SqlMetaData("EntryDutiesAndTaxes", SqlDbType.Bit),
				new SqlMetaData("Description", SqlDbType.NVarChar, 200),
				new SqlMetaData("Code", SqlDbType.NVarChar, 100),
				new SqlMetaData("Version", SqlDbType.NVarChar, 100),
				new SqlMetaData("Norm", SqlDbType.NVarChar, 100),
				new SqlMetaData("IsActive", SqlDbType.Bit),
				new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
			};
			// One record is created and reused for every item; each yield hands out the same
			// object, whose values are overwritten on the next step, so a consumer must read a row
			// before advancing.
			var sqlDataRecord = new SqlDataRecord(recordMetaData);

			// An empty list yields no rows.
			foreach (var o in this)
			{
				// Nullable values are checked first and written as DBNull when absent, so every
				// column is given a value on each row rather than keeping the previous item's.
				if (o.Class != null)
				    sqlDataRecord.SetString(0, o.Class);
				else
				    sqlDataRecord.SetDBNull(0);
				if (o.Detail != null)
				    sqlDataRecord.SetString(1, o.Detail);
				else
				    sqlDataRecord.SetDBNull(1);
				// The null check must come before the (bool) cast, because casting a bool? that
				// has no value throws InvalidOperationException.
				if (o.LoadToTruck != null)
				    sqlDataRecord.SetBoolean(2, (bool)o.LoadToTruck);
				else
				    sqlDataRecord.SetDBNull(2);
				if (o.ExportDutyPayment != null)
				    sqlDataRecord.SetBoolean(3, (bool)o.ExportDutyPayment);
				else
				    sqlDataRecord.SetDBNull(3);
				if (o.TransportToExporterPort != null)
				    sqlDataRecord.SetBoolean(4, (bool)o.TransportToExporterPort);
				else
				    sqlDataRecord.SetDBNull(4);
				if (o.UnloadTruckAtPortOfOrigin != null)
				    sqlDataRecord.SetBoolean(5, (bool)o.UnloadTruckAtPortOfOrigin);
				else
				    sqlDataRecord.SetDBNull(5);
				if (o.LandingChargesAtPortOfOrigin != null)
				    sqlDataRecord.SetBoolean(6, (bool)o.LandingChargesAtPortOfOrigin);
				else
				    sqlDataRecord.SetDBNull(6);
				if (o.TransportToImporterPort != null)
				    sqlDataRecord.SetBoolean(7, (bool)o.TransportToImporterPort);
				else
				    sqlDataRecord.SetDBNull(7);
				if (o.LandingChargesAtImporterPort != null)
				    sqlDataRecord.SetBoolean(8, (bool)o.LandingChargesAtImporterPort);
				else
				    sqlDataRecord.SetDBNull(8);
				if (o.UnloadToTruckFromImporterPort != null)
				    sqlDataRecord.SetBoolean(9, (bool)o.UnloadToTruckFromImporterPort);
				else
				    sqlDataRecord.SetDBNull(9);
				if (o.TransportToDestination != null)
				    sqlDataRecord.SetBoolean(10, (bool)o.TransportToDestination);
				else
				    sqlDataRecord.SetDBNull(10);
				if (o.Insurance != null)
				    sqlDataRecord.SetBoolean(11, (bool)o.Insurance);
				else
				    sqlDataRecord.SetDBNull(11);
				if (o.EntryCustomsClearance != null)
				    sqlDataRecord.SetBoolean(12, (bool)o.EntryCustomsClearance);
				else
				    sqlDataRecord.SetDBNull(12);
				if (o.EntryDutiesAndTaxes != null)
				    sqlDataRecord.SetBoolean(13, (bool)o.EntryDutiesAndTaxes);
				else
				    sqlDataRecord.SetDBNull(13);
				// Description is checked both for itself and for its Value, and either being null
				// sends DBNull; otherwise it is passed to SetString as a string.
				if (o.Description != null && o.Description.Value != null)
				    sqlDataRecord.SetString(14, o.Description);
				else
				    sqlDataRecord.SetDBNull(14);
				// Code, Version and Norm have no null check and are always set with SetString.
				sqlDataRecord.SetString(15, o.Code);
				sqlDataRecord.SetString(16, o.Version);
				sqlDataRecord.SetString(17, o.Norm);
				sqlDataRecord.SetBoolean(18, o.IsActive);
				if (o.HtmlCode != null && o.HtmlCode.Value != null)
				    sqlDataRecord.SetString(19, o.HtmlCode);
				else
				    sqlDataRecord.SetDBNull(19);
				if (o.DefaultLanguage != null)
				    sqlDataRecord.SetString(20, o.DefaultLanguage);
				else
				    sqlDataRecord.SetDBNull(20);
				// PersistOrder fills the last column, index 21, with no DBNull branch.
				sqlDataRecord.SetInt32(21, o.PersistOrder);
				// This call comes after every column is set, so any column it writes keeps its
				// value instead of the one set above.
				o.PrepareDataRecord(sqlDataRecord);
				yield return sqlDataRecord;				
			}
		}
	}
}
