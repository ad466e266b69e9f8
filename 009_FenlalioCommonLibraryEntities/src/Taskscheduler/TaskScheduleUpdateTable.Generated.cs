using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
    /// <summary>
    /// Update Table for TaskSchedule.
    /// </summary>
    /// <remarks>
    /// This Enumerator wraps a list of TaskSchedule and enumerates them as SqlDataRecords so that they can be passed
    /// as Table Valued Parameters to Stored Procedures (The Stored Procedure MUST have the proper User Defined Type / TVP defined)
    /// and in order to work with AUTO IDENTITY Fields the Stored Procedure needs to return an OUTPUT table after the Update
    /// because this class will use that OUTPUT to refresh the Auto-Value fields after execution.
    /// the UPDATE command must output a table to be used here in the form of:
    ///        OUTPUT deleted.COLUMN_NAME, $ACTION, $IDENTITY
    ///               INTO @TaskSchedule
    /// </remarks>
    public class TaskScheduleUpdateTable : UpdateTable<TaskSchedule>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index, reset to 0 at the start of each enumeration.
        /// </summary>
        private int counter;

        public TaskScheduleUpdateTable()
        {
        }
        public TaskScheduleUpdateTable(IEnumerable<TaskSchedule> list)
            : base(list)
        {
        }
    
    
        #region IEnumerable<SqlDataRecord> implementation
        
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Unlike the insert table this carries Id, VersionNumber and RowIdx instead of
            // PersistOrder; order and types must match the update table type.
            var record = new SqlDataRecord(
                new SqlMetaData("TaskName", SqlDbType.NVarChar, 50), 
                new SqlMetaData("ExecutionDate", SqlDbType.DateTime2), 
                new SqlMetaData("ExecutedDate", SqlDbType.DateTime2), 
                new SqlMetaData("ExecutionState", SqlDbType.Int), 
                new SqlMetaData("Retries", SqlDbType.Int), 
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, 4000), 
                new SqlMetaData("Id", SqlDbType.BigInt), 
                new SqlMetaData("VersionNumber", SqlDbType.Int), 
                new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (TaskSchedule item in (List<TaskSchedule>)this)
            {
                record.SetString(0, item.TaskName);
                record.SetDateTime(1, item.ExecutionDate);
                if (item.ExecutedDate != null) { record.SetDateTime(2, item.ExecutedDate.Value);}
                else{record.SetDBNull(2);}
                record.SetInt32(3, (Int32)item.ExecutionState);
                if (item.Retries != null) { record.SetInt32(4, item.Retries.Value);}
                else{record.SetDBNull(4);}
                if (item.ErrorMessage != null) { record.SetString(5, item.ErrorMessage);}
                else{record.SetDBNull(5);}
                    record.SetInt64(6, item.Id);
                    // VersionNumber is sent with the row, giving the procedure what it needs for a
                    // version check.
                    record.SetInt32(7, item.VersionNumber);
                // Gives each row its position in this table, 0 for the first item.
                record.SetInt32(8, counter++);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
        
        #endregion
    }
}
