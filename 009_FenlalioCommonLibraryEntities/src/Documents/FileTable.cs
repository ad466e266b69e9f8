/*
 * Turns lists of File entities into streams of SqlDataRecord rows, the shape ADO.NET accepts for a
 * structured table-valued parameter. The insert and update tables each build one record with fixed
 * column metadata, then for every file overwrite its fields and yield that same record again.
 * Optional strings and the nullable SHA2Type go out as DBNull, and each file then gets a last pass
 * over the record through PrepareDataRecord. Deletes need only a sequence of long ids, handed to
 * the base class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public class FileInsertTable : InsertTable<File>, IEnumerable<SqlDataRecord>
    {
        public FileInsertTable()
        {
        }

        public FileInsertTable(IEnumerable<File> list) : base(list)
        {
        }

        /// <summary>
        /// Explicit interface implementation, so the rows are produced only when the table is
        /// enumerated as IEnumerable&lt;SqlDataRecord&gt;; the metadata order below fixes the
        /// ordinals used by every Set call.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record object is reused for all rows, so each yielded row is valid only until
            // the enumerator advances; storing the yielded records would leave every entry showing
            // the last file's values.
            var r = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar,300),
                new SqlMetaData("FileId", SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", SqlDbType.NVarChar,300),
                new SqlMetaData("Hash", SqlDbType.NVarChar,300),
                new SqlMetaData("HashSha1", SqlDbType.NVarChar,300),
                new SqlMetaData("HashSha2", SqlDbType.NVarChar,300),
                new SqlMetaData("SHA2Type", SqlDbType.Int),
                new SqlMetaData("Storage",SqlDbType.NVarChar,300),
                new SqlMetaData("State",SqlDbType.Int),
                new SqlMetaData("DocumentFile", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
              );

            // The cast needs this instance to be a List<File> at run time, otherwise enumeration
            // fails with InvalidCastException.
            foreach (var f in (List<File>)this)
            {
                // Name, Hash and Storage are written without a null check, while FileId,
                // Description, HashSha1, HashSha2 and SHA2Type branch to DBNull when absent.
                r.SetString(0, f.Name);
                if (f.FileId != null)
                {
                    r.SetString(1, f.FileId);
                }
                else
                {
                    r.SetDBNull(1);
                }

                if (f.Description != null)
                {
                    r.SetString(2, f.Description);
                }
                else
                {
                    r.SetDBNull(2);
                }

                r.SetString(3, f.Hash);

                if (f.HashSha1 != null)
                {
                    r.SetString(4, f.HashSha1);
                }
                else
                {
                    r.SetDBNull(4);
                }

                if (f.HashSha2 != null)
                {
                    r.SetString(5, f.HashSha2);
                }
                else
                {
                    r.SetDBNull(5);
                }

                // SHA2Type is compared with null, so the int cast writes its underlying number
                // only when a value is present.
                if (f.SHA2Type != null)
                {
                    r.SetInt32(6, (int)f.SHA2Type);
                }
                else
                {
                    r.SetDBNull(6);
                }
                
                r.SetString(7, f.Storage);
                // State is stored as its integer value, not its name.
                r.SetInt32(8, (int)f.State);
                r.SetInt64(9, f.DocumentFileId); 
                r.SetInt32(10, f.PersistOrder);
                // Runs after all eleven standard columns are set, for each file, just before the
                // row is yielded.
                f.PrepareDataRecord(r);
                yield return r;
            }
        }
    }

    public class FileUpdateTable : UpdateTable<File>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Holds the next RowIdx value for the enumeration in progress.
        /// </summary>
        private int counter = 0;
        public FileUpdateTable()
        {
        }

        public FileUpdateTable(IEnumerable<File> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Compared with the insert layout, PersistOrder is dropped and Id, VersionNumber and
            // RowIdx are added; for example, the third file enumerated gets RowIdx 2 at ordinal
            // 12.
            var r = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar,300),
                new SqlMetaData("FileId", SqlDbType.NVarChar,100),
                new SqlMetaData("Description", SqlDbType.NVarChar,300),
                new SqlMetaData("Hash", SqlDbType.NVarChar,300),
                new SqlMetaData("HashSha1", SqlDbType.NVarChar,300),
                new SqlMetaData("HashSha2", SqlDbType.NVarChar,300),
                new SqlMetaData("SHA2Type", SqlDbType.Int),
                new SqlMetaData("Storage",SqlDbType.NVarChar, 300),
                new SqlMetaData("State",SqlDbType.Int),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("DocumentFile", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
              );

            counter = 0;

            // Same cast requirement as the insert table: the instance must be a List<File>.
            foreach (var f in (List<File>)this)
            {
                r.SetString(0, f.Name);
                if (f.FileId != null)
                {
                    r.SetString(1, f.FileId);
                }
                else
                {
                    r.SetDBNull(1);
                }

                if (f.Description != null)
                {
                    r.SetString(2, f.Description);
                }
                else
                {
                    r.SetDBNull(2);
                }

                // Hash and Storage are again written unconditionally, while the optional columns
                // fall back to DBNull.
                r.SetString(3, f.Hash);
                if (f.HashSha1 != null)
                {
                    r.SetString(4, f.HashSha1);
                }
                else
                {
                    r.SetDBNull(4);
                }

                if (f.HashSha2 != null)
                {
                    r.SetString(5, f.HashSha2);
                }
                else
                {
                    r.SetDBNull(5);
                }

                if (f.SHA2Type != null)
                {
                    r.SetInt32(6, (int)f.SHA2Type);
                }
                else
                {
                    r.SetDBNull(6);
                }
                r.SetString(7, f.Storage);
                r.SetInt32(8, (int)f.State);
                r.SetInt64(9,  f.Id);  // existing Id from file referenced for update!
                // DocumentFileId goes to ordinal 10 here, not 9 as in the insert layout, because
                // Id takes ordinal 9.
                r.SetInt64(10, f.DocumentFileId);
                r.SetInt32(11, f.VersionNumber);
                // Gives each row its position in this enumeration so database results can be
                // matched back to the file that produced them. The counter is reset when enumeration
                // starts, so every enumeration of the same table numbers its rows from zero.
                r.SetInt32(12, counter++); // matching with result Id
                f.PrepareDataRecord(r);
                yield return r;
            }
        }
    }

    /// <summary>
    /// Deletes carry no file columns, only the ids passed to the base constructor.
    /// </summary>
    public class FileDeleteTable : DeleteTable
    {
        public FileDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
