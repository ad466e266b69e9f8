/*
 * Turns the DigestNotificationItem entries held by the UpdateTable base into a stream of
 * SqlDataRecord rows with one fixed eighteen-column layout, the shape ADO.NET accepts for a
 * structured parameter. A single record object is created per enumeration and refilled for every
 * item, so each yielded row is only valid until the next MoveNext. Items come from enumerating the
 * object itself through the base's item enumeration. The counter field numbers the rows, and each
 * item's PrepareDataRecord receives the filled record just before it is yielded.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class DigestNotificationItemUpdateTable : UpdateTable<DigestNotificationItem>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Running row index written to RowIdx; it is reset at the start of each enumeration, so
        /// every pass numbers its rows from 0.
        /// </summary>
        private int counter;

        #region Constructors

        public DigestNotificationItemUpdateTable()
        {
        }

        public DigestNotificationItemUpdateTable(IEnumerable<DigestNotificationItem> list)
            : base(list)
        {
        }

        #endregion Constructors

        /// <summary>
        /// Because this is an explicit interface implementation, it runs only when the object is
        /// used as IEnumerable&lt;SqlDataRecord&gt;; a plain foreach over the object walks the
        /// items instead. As an iterator, none of the body runs until the first MoveNext.
        /// </summary>
        System.Collections.Generic.IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The position of each column here is the ordinal passed to the setters below, so
            // adding, removing or reordering a column means shifting every later index to match.
            var sqlRecord = new SqlDataRecord(new SqlMetaData("State", SqlDbType.Int),
                new SqlMetaData("Timestamp", SqlDbType.DateTime2),
                new SqlMetaData("RetryCounter", SqlDbType.SmallInt),
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 400),
                new SqlMetaData("UserEmail", SqlDbType.NVarChar, 50),
                new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
                new SqlMetaData("InterestTitle", SqlDbType.NVarChar, 100),
                new SqlMetaData("ContentData", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("Periciodity", SqlDbType.Int),
                new SqlMetaData("AlertGroupId", SqlDbType.BigInt),
                new SqlMetaData("ResumeDigestOnly", SqlDbType.Bit),
                new SqlMetaData("AlertGroupCode", SqlDbType.Int),

                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
                );
            {
                this.counter = 0;
                foreach (var currentListItem in this)
                {
                    // Enum values are sent as their int value.
                    sqlRecord.SetInt32(0, (int)currentListItem.State);
                    sqlRecord.SetDateTime(1, currentListItem.Timestamp);
                    sqlRecord.SetInt16(2, currentListItem.RetryCounter);
                    // Each nullable column is written in both branches, so a value left in the
                    // reused record from the previous row never carries over into this one.
                    if (currentListItem.ErrorMessage != null)
                    {
                        sqlRecord.SetString(3, currentListItem.ErrorMessage);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(3);
                    }
                    if (currentListItem.CompanyCode != null)
                    {
                        sqlRecord.SetString(4, currentListItem.CompanyCode);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(4);
                    }
                    if (currentListItem.UserEmail != null)
                    {
                        sqlRecord.SetString(5, currentListItem.UserEmail);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(5);
                    }
                    if (currentListItem.ContentClassName != null)
                    {
                        sqlRecord.SetString(6, currentListItem.ContentClassName);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(6);
                    }
                    if (currentListItem.InterestTitle != null)
                    {
                        sqlRecord.SetString(7, currentListItem.InterestTitle);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(7);
                    }
                    if (currentListItem.ContentData != null)
                    {
                        sqlRecord.SetString(8, currentListItem.ContentData);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(8);
                    }
                    if (currentListItem.EventDescription != null)
                    {
                        sqlRecord.SetString(9, currentListItem.EventDescription);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(9);
                    }
                    sqlRecord.SetInt32(10, (int)currentListItem.Periciodity);
                    // A missing AlertGroupId becomes a database NULL rather than a default number.
                    if (currentListItem.AlertGroupId.HasValue)
                    {
                        sqlRecord.SetInt64(11, currentListItem.AlertGroupId.Value);
                    }
                    else
                    {
                        sqlRecord.SetDBNull(11);
                    }
                    sqlRecord.SetBoolean(12, currentListItem.ResumeDigestOnly);
                    sqlRecord.SetInt32(13, (int)currentListItem.AlertGroupCode);

                    sqlRecord.SetInt64(14, currentListItem.Id);
                    sqlRecord.SetString(15, currentListItem.UniqueIdentifier);
                    sqlRecord.SetInt32(16, currentListItem.VersionNumber);
                    // Gives each row its position within the batch, starting at 0 on each
                    // enumeration.
                    sqlRecord.SetInt32(17, this.counter++);
                    // This call runs after every column has been set, so any column it writes
                    // replaces the value set above, RowIdx included.
                    currentListItem.PrepareDataRecord(sqlRecord);
                    // The same record instance is yielded every time, so a consumer that keeps
                    // rows must copy their values before advancing; for example, storing three
                    // yielded references leaves three pointers to the last item's data.
                    yield return sqlRecord;
                }
            }
        }
    }
}
