using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
    /// <summary>
    /// Insert Table for TaskSchedule.
    /// </summary>
    /// <remarks>
    /// This Enumerator wraps a list of TaskSchedule and enumerates them as SqlDataRecords so that they can be passed
    /// as Table Valued Parameters to Stored Procedures (The Stored Procedure MUST have the proper User Defined Type / TVP defined)
    /// and in order to work with AUTO IDENTITY Fields the Stored Procedure needs to return an OUTPUT table after the Insert
    /// because this class will use that OUTPUT to refresh the Auto-Value fields after execution.
    /// the INSERT statement must output a table to be used here in the form of:
    ///        OUTPUT inserted.COLUMN_NAME, $ACTION, $IDENTITY
    ///               INTO @TaskSchedule
    /// </remarks>
    public class TaskScheduleInsertTable : InsertTable<TaskSchedule>, IEnumerable<SqlDataRecord>
    {
        public TaskScheduleInsertTable()
        {
        }
        public TaskScheduleInsertTable(IEnumerable<TaskSchedule> list)
            : base(list)
        {
        }
    
    
        #region IEnumerable<SqlDataRecord> implementation
        
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order and types must match the table type the insert procedure expects;
            // TaskName is capped at 50 characters and ErrorMessage at 4000.
            var record = new SqlDataRecord(
                new SqlMetaData("TaskName", SqlDbType.NVarChar, 50), 
                new SqlMetaData("ExecutionDate", SqlDbType.DateTime2), 
                new SqlMetaData("ExecutedDate", SqlDbType.DateTime2), 
                new SqlMetaData("ExecutionState", SqlDbType.Int), 
                new SqlMetaData("Retries", SqlDbType.Int), 
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, 4000), 
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            // One SqlDataRecord is reused for every row, so each yield overwrites the previous
            // values; a consumer must read a row before advancing.
            foreach (TaskSchedule item in (List<TaskSchedule>)this)
            {
                // TaskName and ExecutionDate are written without a null check, so every item needs
                // them set.
                record.SetString(0, item.TaskName);
                record.SetDateTime(1, item.ExecutionDate);
                if (item.ExecutedDate != null) { record.SetDateTime(2, item.ExecutedDate.Value);}
                else{record.SetDBNull(2);}
                record.SetInt32(3, (Int32)item.ExecutionState);
                if (item.Retries != null) { record.SetInt32(4, item.Retries.Value);}
                else{record.SetDBNull(4);}
                if (item.ErrorMessage != null) { record.SetString(5, item.ErrorMessage);}
                else{record.SetDBNull(5);}
                record.SetInt32(6, item.PersistOrder);
                // Runs after all columns are set, letting the entity adjust the record last.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
        
        #endregion
    }
}
