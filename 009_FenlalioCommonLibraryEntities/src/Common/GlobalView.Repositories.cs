using Fenlalio.CommonLibrary.Common;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using log4net;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Configuration;


namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>TableType used during bulk update of entity GlobalView</summary>
    public class GlobalViewUpdateTable : 
            UpdateTable<GlobalView>, 
            IEnumerable<SqlDataRecord>
        {
        #region Construction

        /// <summary>Create an empty table.</summary>
        public GlobalViewUpdateTable()
            {
            }

        /// <summary>Create a table initialized with a list of instances of GlobalView. </summary>
        /// <param name="list">List of entities to be stored in the table.</param>
        public GlobalViewUpdateTable(IEnumerable<GlobalView> list)
            : base(list)
            {
            }
        #endregion

        #region Fill records

        /// <summary>
        /// Row counter for the RowIdx column; it is a field, reset at the start of each
        /// enumeration, so every pass numbers from 0.
        /// </summary>
        int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
            {
            // One record is reused for every row: SqlClient reads each yielded row before the next
            // is asked for, so the values are overwritten in place. Column order and types here
            // must match the server table type exactly.
            SqlDataRecord dataRecord = new SqlDataRecord(
                        new SqlMetaData("ObjectType", SqlDbType.Int),
                        new SqlMetaData("ObjectId", SqlDbType.BigInt),
                        new SqlMetaData("CompanyCode", SqlDbType.NVarChar,50),
                        new SqlMetaData("UserCode", SqlDbType.NVarChar,50),
                        new SqlMetaData("ObjectVersion", SqlDbType.Int),
                        new SqlMetaData("ViewDateTime", SqlDbType.DateTime2),
                        new SqlMetaData("Id", SqlDbType.BigInt),
                        new SqlMetaData("VersionNumber", SqlDbType.Int),
                        new SqlMetaData("RowIdx", SqlDbType.Int));
            // An empty table yields no rows; SqlClient does not accept a structured parameter with
            // zero rows, so the caller has to skip the call or pass null.
            counter = 0;
            foreach (GlobalView item in this)
                {
                // ObjectType
                dataRecord.SetInt32(0, (int)item.ObjectType);
                // ObjectId
                dataRecord.SetInt64(1, item.ObjectId);
                // CompanyCode
                dataRecord.SetString(2, item.CompanyCode);
                // UserCode
                dataRecord.SetString(3, item.UserCode);
                // ObjectVersion
                if (item.ObjectVersion != null)
                    {
                    dataRecord.SetInt32(4, item.ObjectVersion.Value);
                    }
                else
                    {
                    // A missing version is sent as SQL NULL rather than 0, so the column in the
                    // table type has to allow NULL.
                    dataRecord.SetDBNull(4);
                    }
                // ViewDateTime
                if (item.ViewDateTime != null)
                    {
                    dataRecord.SetDateTime(5, item.ViewDateTime.Value);
                    }
                else
                    {
                    dataRecord.SetDBNull(5);
                    }
                // Id and VersionNumber come after the data columns so the procedure can match each
                // row to the stored entity and check its version.
                dataRecord.SetInt64(6, item.Id);
                dataRecord.SetInt32(7, item.VersionNumber);
                // RowIdx numbers the rows in the order they were sent, e.g. 0, 1, 2 for three
                // items on first use, so the procedure's results can be mapped back to the list
                // items.
                dataRecord.SetInt32(8, counter);
                counter++;
                // Common properties for the derived class.
                item.PrepareDataRecord(dataRecord);
                // Return the dataRecord to caller (will invoke the SqlClient library to write to the server).
                yield return dataRecord;
                }
            }

        #endregion

        } // of GlobalViewUpdateTable

    /// <summary>TableType used when doing bulk updates of the ID/VersionNumber instances for GlobalView.</summary>
    public class GlobalViewDeleteTable 
        : DeleteTable
        {

        #region Specialized construction

        /// <summary>Create and initialize the table type instance from a list of items.</summary>
        /// <param name="items">List of instances.</param>
        public GlobalViewDeleteTable(IEnumerable<long> items)  : base(items)
           {
           }
        #endregion

        } // of GlobalViewDeleteTable
} // of namespace
