/*
 * Turns SystemObject lists into streams of SqlDataRecord rows for table-valued parameters, with
 * one class per kind of write. The insert table sends the four data columns plus PersistOrder. The
 * update table sends the same data columns plus Id, VersionNumber and a RowIdx position, and the
 * delete table carries only ids. Both record builders reuse a single record object, overwrite its
 * fields for each entity and yield it, so a consumer must read each row before asking for the
 * next.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Microsoft.SqlServer.Server;





namespace Fenlalio.CommonLibrary.Entities.Globalsearch {
  public class SystemObjectInsertTable : InsertTable<SystemObject>, IEnumerable<SqlDataRecord>
  {
    public SystemObjectInsertTable()
    {
    }

    public SystemObjectInsertTable(IEnumerable<SystemObject> list): base(list)
    {
    }

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      // Columns are set by position below, so the order of these five metadata entries fixes where
      // each value lands: 0 Name, 1 ShowInManagement, 2 ShowInGlobal, 3 SentenceCode, 4
      // PersistOrder.
      var record = new SqlDataRecord(
                    new SqlMetaData("Name", SqlDbType.NVarChar, 50),
                    new SqlMetaData("ShowInManagement", SqlDbType.Bit),
                    new SqlMetaData("ShowInGlobal", SqlDbType.Bit),
                    new SqlMetaData("SentenceCode", SqlDbType.NVarChar, 100),
                    new SqlMetaData("PersistOrder", SqlDbType.Int));
      foreach (SystemObject entity in (List<SystemObject>)this)
      {
        if (entity.Name == null)
         {
           record.SetDBNull(0);
         }
         else
         {
            record.SetString(0, entity.Name);
         }
         // A null flag is sent as DBNull rather than false, so an unset ShowInManagement stays
         // distinct from an explicit false.
         if (entity.ShowInManagement != null)
         {
            record.SetBoolean(1, (bool)entity.ShowInManagement);
         }
         else
         {
            record.SetDBNull(1);
         }
         if (entity.ShowInGlobal != null)
         {
            record.SetBoolean(2, (bool)entity.ShowInGlobal);
         }
         else
         {
            record.SetDBNull(2);
         }
         if (entity.SentenceCode == null)
         {
           record.SetDBNull(3);
         }
         else
         {
            record.SetString(3, entity.SentenceCode);
         }
          // PersistOrder is a plain int with no null branch, so it is always written.
          record.SetInt32(4, entity.PersistOrder);

         // Called after every column is set and before the row is yielded, so it sees the finished
         // row.
         entity.PrepareDataRecord(record);
         yield return record;
      }
    }
  }

  public class SystemObjectUpdateTable : UpdateTable<SystemObject>, IEnumerable<SqlDataRecord>
  {
    /// <summary>
    /// Counter is reset at the start of each enumeration, so every pass numbers its rows from 0.
    /// </summary>
    private int counter;

    public SystemObjectUpdateTable()
    {
    }

    public SystemObjectUpdateTable(IEnumerable<SystemObject> list): base(list)
    {
    }

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      // Puts Id, VersionNumber and RowIdx after the four data columns, at positions 4, 5 and 6, so
      // insert and update rows differ in shape.
      var record = new SqlDataRecord(
                    new SqlMetaData("Name", SqlDbType.NVarChar, 50),
                    new SqlMetaData("ShowInManagement", SqlDbType.Bit),
                    new SqlMetaData("ShowInGlobal", SqlDbType.Bit),
                    new SqlMetaData("SentenceCode", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int));
      counter = 0;
      foreach (SystemObject entity in (List<SystemObject>)this)
      {
        if (entity.Name == null)
         {
           record.SetDBNull(0);
         }
         else
         {
            record.SetString(0, entity.Name);
         }
         if (entity.ShowInManagement != null)
         {
            record.SetBoolean(1, (bool)entity.ShowInManagement);
         }
         else
         {
            record.SetDBNull(1);
         }
         if (entity.ShowInGlobal != null)
         {
            record.SetBoolean(2, (bool)entity.ShowInGlobal);
         }
         else
         {
            record.SetDBNull(2);
         }
         if (entity.SentenceCode == null)
         {
           record.SetDBNull(3);
         }
         else
         {
            record.SetString(3, entity.SentenceCode);
         }
          // Id and VersionNumber have no null branch and are always written; for a list of three
          // entities the RowIdx values sent are 0, 1 and 2.
          record.SetInt64(4, entity.Id);
          record.SetInt32(5, entity.VersionNumber);

          // RowIdx ties each sent row back to its position in the list, 0 for the first.
          record.SetInt32(6, counter);
          counter++;

         entity.PrepareDataRecord(record);
         yield return record;
      }
    }
  }

  /// <summary>
  /// Passes the delete ids straight to its base constructor; no per-row columns are built here.
  /// </summary>
  public class SystemObjectDeleteTable : DeleteTable
  {
    public SystemObjectDeleteTable(IEnumerable<long> items): base(items)
    {
    }
  }
}
