using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  /// <summary>
  /// An instance of the MailMessageUpdateTable (generic update table container)
  /// </summary>
  public class MailMessageUpdateTable : UpdateTable<MailMessage>, IEnumerable<SqlDataRecord>
  {
    /// <summary>
    /// RowIdx numbering for the current enumeration; the counter is reset to 0 at the start of
    /// each pass.
    /// </summary>
    private Int32 counter;

    public MailMessageUpdateTable() 
      : base () { }

    public MailMessageUpdateTable(IEnumerable<MailMessage> list)
      : base(list) { }

    #region IEnumerable<SqlDataRecord> Members
    /// <summary>
    /// Converts the current set of records (list) into a SqlDataRecord container.<br/>
    /// The GetEnumerator() method is used by the underlying sql-database procedure to copy the entity instances into a MailMessage(MailMessageUpdateTable) table-valued parameter.<br/>
    /// </summary>
    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      // Column order must match the update table type. Id comes first to find the row, and
      // VersionNumber lets the procedure check that the row is still at that version.
      SqlDataRecord record = new SqlDataRecord(
        new SqlMetaData("Id", SqlDbType.BigInt),
        new SqlMetaData("Subject", SqlDbType.NVarChar, SqlMetaData.Max),
        new SqlMetaData("Body", SqlDbType.NVarChar, SqlMetaData.Max),
        new SqlMetaData("SignedMessage", SqlDbType.Bit),
        new SqlMetaData("AddDispositionNotification", SqlDbType.Bit),
        new SqlMetaData("Priority", SqlDbType.Int),
        new SqlMetaData("SignatureCertificateThumbprint", SqlDbType.NVarChar, 100),
        new SqlMetaData("VersionNumber", SqlDbType.Int),
        new SqlMetaData("RowIdx", SqlDbType.Int)
      );

      counter = 0;
      foreach (MailMessage obj in this)
      {
        // Id is always written, so every entity in this table must already have a database id.
        record.SetInt64(0, obj.Id);
        if (obj.Subject != null)
        {
          record.SetString(1, obj.Subject);
        }
        else
        {
          record.SetDBNull(1);
        }
        if (obj.Body != null)
        {
          record.SetString(2, obj.Body);
        }
        else
        {
          record.SetDBNull(2);
        }
        if (obj.SignedMessage != null)
        {
          record.SetBoolean(3, (bool)obj.SignedMessage);
        }
        else
        {
          record.SetDBNull(3);
        }
        if (obj.AddDispositionNotification != null)
        {
          record.SetBoolean(4, (bool)obj.AddDispositionNotification);
        }
        else
        {
          record.SetDBNull(4);
        }
        if (obj.Priority != null)
        {
          // Priority is sent as the integer value of MailPriorityEnum, the same as in the insert
          // table.
          record.SetInt32(5, (int)(MailPriorityEnum)obj.Priority);
        }
        else
        {
          record.SetDBNull(5);
        }
        if (obj.SignatureCertificateThumbprint != null)
        {
          record.SetString(6, obj.SignatureCertificateThumbprint);
        }
        else
        {
          record.SetDBNull(6);
        }
        record.SetInt32(7, obj.VersionNumber);
        // RowIdx gives each row a number, for example 0, 1, 2 on the first pass, so the
        // procedure's results can be matched back to list positions.
        record.SetInt32(8, counter++);

        // Entity-specific columns are written last, after the standard fields.
        obj.PrepareDataRecord(record);

        yield return record;
      }
    }
    #endregion
  }
}
