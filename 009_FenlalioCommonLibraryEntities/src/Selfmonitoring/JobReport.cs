/*
 * Concrete job report entity; its fields, persistence and serialization come from
 * JobReportGenerated.
 */
namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring {
	[System.Serializable]
	public  class JobReport : JobReportGenerated {
		/// <summary>
		/// Clone in JobReportGenerated builds copies through this parameterless constructor.
		/// </summary>
		public JobReport () : base() { }
	}
}
