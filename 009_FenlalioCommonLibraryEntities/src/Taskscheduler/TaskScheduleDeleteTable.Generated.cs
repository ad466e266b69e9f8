/*
 * Gives TaskSchedule its own DeleteTable type. The constructor passes the id sequence unchanged to
 * the base.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
    /// <summary>
    /// Delete Table for TaskSchedule.
    /// </summary>
    public class TaskScheduleDeleteTable : DeleteTable
    {
        public TaskScheduleDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
