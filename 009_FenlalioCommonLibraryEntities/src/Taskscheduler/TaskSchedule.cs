using System;
using CodeMadeSimple.Common;
using Fenlalio.CommonLibrary.Dal;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.MetaModels.VTables;
using Fenlalio.CommonLibrary.Services.Contracts.Log;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Language.Contracts;
using Fenlalio.CommonLibrary.Language;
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
