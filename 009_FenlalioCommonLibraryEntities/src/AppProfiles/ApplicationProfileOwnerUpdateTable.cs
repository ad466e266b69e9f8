/*
 * Turns ApplicationProfileOwner entities into eight-column SqlDataRecord rows. Unlike the insert
 * rows, they have no PersistOrder column but carry the entity Id, its VersionNumber and a
 * zero-based RowIdx. One record is reused for every yielded row, and each item's PrepareDataRecord
 * runs after the fixed columns are set.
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
 public class ApplicationProfileOwnerUpdateTable : UpdateTable<ApplicationProfileOwner>, IEnumerable<SqlDataRecord>
 {
  /// <summary>
  /// Row index source; it is reset at the start of each enumeration, so every pass numbers
  /// from 0.
  /// </summary>
  int counter = 0;
  public ApplicationProfileOwnerUpdateTable()
   : base()
  {
  }

  public ApplicationProfileOwnerUpdateTable(IEnumerable<ApplicationProfileOwner> list)
   : base(list)
  {
  }

  IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
  {

   {
    SqlDataRecord record = new SqlDataRecord(
     new SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, ((long)(50))),
     new SqlMetaData("OwnerCode", System.Data.SqlDbType.NVarChar, ((long)(50))),
     new SqlMetaData("OwnerType", System.Data.SqlDbType.Int),
     new SqlMetaData("IsCustomized", System.Data.SqlDbType.Bit),
     new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
     new SqlMetaData("ApplicationUserProfileOwners", System.Data.SqlDbType.BigInt),
     new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
     new SqlMetaData("RowIdx", System.Data.SqlDbType.Int));

    counter = 0;
    foreach (var item in this)
    {
     record.SetString(0, item.CompanyCode);
     record.SetString(1, item.OwnerCode);
     record.SetInt32(2, (int)item.OwnerType);
     // A null IsCustomized becomes database NULL rather than false.
     if (item.IsCustomized.HasValue)
      record.SetBoolean(3, item.IsCustomized.Value);
     else
      record.SetDBNull(3);
     record.SetInt64(4, item.Id);
     record.SetInt64(5, item.ApplicationUserProfileOwnersId);
     record.SetInt32(6, item.VersionNumber);
     // Post-increment gives the first row 0 and the second 1, so RowIdx matches the item's
     // position in this pass.
     record.SetInt32(7, this.counter++);

     // This is called last, once every column holds this item's values, just before the row is
     // yielded.
     item.PrepareDataRecord(record);
     yield return record;
    }
   }
  }
 }
}
