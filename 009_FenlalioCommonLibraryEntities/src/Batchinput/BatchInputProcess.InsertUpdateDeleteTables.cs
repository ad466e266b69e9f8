using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;

using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.SqlClient;


namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    public class BatchInputProcessInsertTable : InsertTable<BatchInputProcess>, IEnumerable<SqlDataRecord>
    {


        /// <summary>
        /// Constructor only declares SQL metadata about the structure of the table to be passed as the table value parameter.
        /// </summary>
        public BatchInputProcessInsertTable()
        {

        }


        /// <summary>
        /// Creates a BatchInputProcessInsertTable with an already started IEnumerable list.
        /// </summary>
        /// <param name="list">List of BatchInputProcess that will be contained in the table</param>
        public BatchInputProcessInsertTable(IEnumerable<BatchInputProcess> list) : base(list)
        {

        }


        /// <summary>
        /// Rows are built from this sequence when the table is passed as a table-valued parameter;
        /// column order and sizes must match the SQL table type.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {

            // One record instance is reused and refilled for every item, so a consumer must read
            // each row before advancing.
            SqlDataRecord rec = new SqlDataRecord(
              new SqlMetaData("Name", SqlDbType.NVarChar, 100),
              new SqlMetaData("Description", SqlDbType.NVarChar, 200),
              new SqlMetaData("BatchInputFile", SqlDbType.BigInt),
              new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
              new SqlMetaData("PersistOrder", SqlDbType.Int)
              );

            foreach (BatchInputProcess item in this)
            {

                rec.SetString(0, item.Name);

                // Description is the only column sent as NULL when unset; the other string columns
                // are written as given.
                if (item.Description != null)
                {
                    rec.SetString(1, item.Description);
                }
                else
                {
                    rec.SetDBNull(1);
                }

                rec.SetInt64(2, item.BatchInputFileId);
                rec.SetString(3, item.UniqueIdentifier);
                rec.SetInt32(4, item.PersistOrder);

                // Runs after the fixed columns are set, so it sees and can change the filled
                // record.
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }



    }


    /// <summary>
    /// Rows are built from this sequence when the table is passed as a table-valued parameter;
    /// column order and sizes must match the SQL table type.
    /// </summary>
    public class BatchInputProcessUpdateTable : UpdateTable<BatchInputProcess>, IEnumerable<SqlDataRecord>
    {

        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        private Int32 counter;

        /// <summary>
        /// Constructor only declares SQL metadata about the structure of the table to be passed as the table value parameter.
        /// </summary>
        public BatchInputProcessUpdateTable()
        {

        }




        /// <summary>
        /// Creates a BatchInputProcessUpdateTable with an already started IEnumerable list.
        /// </summary>
        /// <param name="list">List of BatchInputProcess that will be contained in the table</param>
        public BatchInputProcessUpdateTable(IEnumerable<BatchInputProcess> list) : base(list)
        {

        }


        // Replies the targeted list columns to the elements belonging to the list
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {

            // One record instance is reused and refilled for every item, so a consumer must read
            // each row before advancing.
            SqlDataRecord rec = new SqlDataRecord(
              new SqlMetaData("Name", SqlDbType.NVarChar, 100),
              new SqlMetaData("Description", SqlDbType.NVarChar, 200),
              new SqlMetaData("BatchInputFile", SqlDbType.BigInt),
              new SqlMetaData("Id", SqlDbType.BigInt),
              new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
              new SqlMetaData("VersionNumber", SqlDbType.Int),
              new SqlMetaData("RowIdx", SqlDbType.Int)
              );

            counter = 0;
            foreach (BatchInputProcess item in this)
            {

                rec.SetString(0, item.Name);

                if (item.Description != null)
                {
                    rec.SetString(1, item.Description);
                }
                else
                {
                    rec.SetDBNull(1);
                }

                rec.SetInt64(2, item.BatchInputFileId);
                rec.SetInt64(3, item.Id);
                rec.SetString(4, item.UniqueIdentifier);
                rec.SetInt32(5, item.VersionNumber);
                // RowIdx carries the row's position in this enumeration.
                rec.SetInt32(6, counter);

                counter++;
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }



    }



    /// <summary>
    /// Deletes need only the Id values, so the rows are plain Int64 keys.
    /// </summary>
    public class BatchInputProcessDeleteTable : DeleteTable
    {

        public BatchInputProcessDeleteTable(IEnumerable<Int64> items)
            : base(items)
        {

        }
    }



}
