/*
 * Streams the CommercialTermRefData items held by the UpdateTable base as SqlDataRecord rows, with
 * the same first 21 columns as the insert rows followed by VersionNumber and a row index. The
 * counter field numbers rows in the order the base enumerates them, starting again from 0 on each
 * pass. Absent values become DBNull, and each item's PrepareDataRecord runs last on its filled
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// The explicit IEnumerable&lt;SqlDataRecord&gt; implementation leaves foreach over this object
	/// yielding CommercialTermRefData items, which the loop below relies on.
	/// </summary>
	public class CommercialTermRefDataUpdateTable : UpdateTable<CommercialTermRefData>, IEnumerable<SqlDataRecord>
	{
		public CommercialTermRefDataUpdateTable()
		{
		}
		
		public CommercialTermRefDataUpdateTable(IEnumerable<CommercialTermRefData> list): base(list)
		{
		}

		/// <summary>
		/// Instance field, reset at the start of each enumeration, so every pass numbers its rows
		/// from 0.
		/// </summary>
		int counter;
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
		    // 23 columns whose order fixes the setter indexes below; unlike the insert layout, the
		    // last two are VersionNumber and RowIdx instead of PersistOrder.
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
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
			};
			// One record is reused for every item, so each yield hands out the same object and its
			// values are overwritten on the next step; a consumer must read a row before
			// advancing.
			var sqlDataRecord = new SqlDataRecord(recordMetaData);

			// Because counter is a field rather than a local, two enumerations of the same object
			// running at once share one count.
			counter = 0;
			foreach (var o in this)
			{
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
				// sends DBNull.
				if (o.Description != null && o.Description.Value != null)
				    sqlDataRecord.SetString(14, o.Description);
				else
				    sqlDataRecord.SetDBNull(14);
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
				// VersionNumber takes index 21, the slot the insert rows use for PersistOrder.
				sqlDataRecord.SetInt32(21, o.VersionNumber);
				// Post-increment writes the current value and then advances it: with three items
				// the rows get RowIdx 0, 1 and 2, in the base's enumeration order.
				sqlDataRecord.SetInt32(22, counter++);
				// This call comes after every column is set, so any column it writes keeps its
				// value instead of the one set above.
				o.PrepareDataRecord(sqlDataRecord);
				// An empty list yields no rows and leaves counter at 0.
				yield return sqlDataRecord;				
			}
		}
	}
}
