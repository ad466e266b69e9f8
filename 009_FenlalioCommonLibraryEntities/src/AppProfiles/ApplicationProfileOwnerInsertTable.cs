/*
 * Turns ApplicationProfileOwner entities into six-column SqlDataRecord rows, the form SqlClient
 * accepts for a table-valued parameter. The explicit GetEnumerator builds one record and walks the
 * base collection. For each item it overwrites every column, lets the item adjust the record, and
 * then yields it.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Collections;
using System.CodeDom.Compiler;

// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
 public class ApplicationProfileOwnerInsertTable : InsertTable<ApplicationProfileOwner>, IEnumerable<SqlDataRecord>
 {
  public ApplicationProfileOwnerInsertTable()
   : base()
  {
  }

  public ApplicationProfileOwnerInsertTable(IEnumerable<ApplicationProfileOwner> list)
   : base(list)
  {
  }

  IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
  {

   {
    // A single record is created for each enumeration and reused for every row, so a consumer that
    // keeps earlier rows sees only the latest values.
    SqlDataRecord record = new SqlDataRecord(
     new SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, ((long)(50))),
     new SqlMetaData("OwnerCode", System.Data.SqlDbType.NVarChar, ((long)(50))),
     new SqlMetaData("OwnerType", System.Data.SqlDbType.Int),
     new SqlMetaData("IsCustomized", System.Data.SqlDbType.Bit),
     new SqlMetaData("ApplicationUserProfileOwners", System.Data.SqlDbType.BigInt),
     new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));

    foreach (var item in this)
    {
     record.SetString(0, item.CompanyCode);
     record.SetString(1, item.OwnerCode);
     record.SetInt32(2, (int)item.OwnerType);
     // A null IsCustomized is written as database NULL, not false.
     if (item.IsCustomized.HasValue)
      record.SetBoolean(3, item.IsCustomized.Value);
     else
      record.SetDBNull(3);
     record.SetInt64(4, item.ApplicationUserProfileOwnersId);
     record.SetInt32(5, item.PersistOrder);

     // This runs after all six columns are filled, just before the row is handed out.
     item.PrepareDataRecord(record);
     yield return record;
    }
   }
  }
 }
}
