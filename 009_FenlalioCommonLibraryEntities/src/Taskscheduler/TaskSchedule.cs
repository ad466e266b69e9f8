using System;
using System.Xml.Serialization;
using System.Transactions;
namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
	/// <summary>
	/// A class representing a row in the 'TaskScheduler' table.
	/// </summary>
	[Serializable]
    public class TaskSchedule : TaskScheduleGenerated
    {
		/// <summary>
		/// The generated base's Clone creates instances through this parameterless constructor, so
		/// it must remain public and take no arguments.
		/// </summary>
		public TaskSchedule()
		{

		}
	}
}
