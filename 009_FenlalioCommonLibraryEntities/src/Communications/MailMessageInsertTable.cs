/*
 * Turns the MailMessage entities held by this insert table into SqlDataRecord rows for a
 * table-valued parameter. Enumerating it as IEnumerable<SqlDataRecord> walks the list and yields
 * one row per entity, with seven columns: the message fields plus PersistOrder.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  /// <summary>
  /// An instance of the MailMessageInsertTable (generic insert table container)
  /// </summary>
  public class MailMessageInsertTable : InsertTable<MailMessage>, IEnumerable<SqlDataRecord>
  {
    public MailMessageInsertTable() 
      : base () { }

    public MailMessageInsertTable(IEnumerable<MailMessage> list)
      : base(list) { }

    #region IEnumerable<SqlDataRecord> Members
    /// <summary>
    /// Converts the current set of records (list) into a SqlDataRecord container.<br/>
    /// The GetEnumerator() method is used by the underlying sql-database procedure to copy the entity instances into a MailMessage(MailMessageInsertTable) table-valued parameter.<br/>
    /// </summary>
    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      // One record object is reused for every row, so the caller must read each row before moving
      // on. Column order here fixes the ordinals 0 to 6 used below.
      SqlDataRecord record = new SqlDataRecord(
        new SqlMetaData("Subject", SqlDbType.NVarChar, SqlMetaData.Max),
        new SqlMetaData("Body", SqlDbType.NVarChar, SqlMetaData.Max),
        new SqlMetaData("SignedMessage", SqlDbType.Bit),
        new SqlMetaData("AddDispositionNotification", SqlDbType.Bit),
        new SqlMetaData("Priority", SqlDbType.Int),
        new SqlMetaData("SignatureCertificateThumbprint", SqlDbType.NVarChar, 100),
        new SqlMetaData("PersistOrder", SqlDbType.Int)
      );

      foreach (MailMessage obj in this)
      {
        // Null fields get an explicit DBNull; otherwise the reused record would keep the previous
        // entity's value in that column.
        if (obj.Subject != null)
        {
          record.SetString(0, obj.Subject);
        }
        else
        {
          record.SetDBNull(0);
        }
        if (obj.Body != null)
        {
          record.SetString(1, obj.Body);
        }
        else
        {
          record.SetDBNull(1);
        }
        if (obj.SignedMessage != null)
        {
          record.SetBoolean(2, (bool)obj.SignedMessage);
        }
        else
        {
          record.SetDBNull(2);
        }
        if (obj.AddDispositionNotification != null)
        {
          record.SetBoolean(3, (bool)obj.AddDispositionNotification);
        }
        else
        {
          record.SetDBNull(3);
        }
        if (obj.Priority != null)
        {
          // Priority is stored as the integer value of its MailPriorityEnum member.
          record.SetInt32(4, (int)(MailPriorityEnum)obj.Priority);
        }
        else
        {
          record.SetDBNull(4);
        }
        if (obj.SignatureCertificateThumbprint != null)
        {
          record.SetString(5, obj.SignatureCertificateThumbprint);
        }
        else
        {
          record.SetDBNull(5);
        }
        // PersistOrder is written with no null check.
        record.SetInt32(6, obj.PersistOrder);

        // Runs after every column is set, so it sees the finished row just before it is yielded.
        obj.PrepareDataRecord(record);

        // The yield makes this lazy: rows are built only while the caller enumerates, from the
        // list as it is at that moment.
        yield return record;
      }
    }
    #endregion
  }
}
