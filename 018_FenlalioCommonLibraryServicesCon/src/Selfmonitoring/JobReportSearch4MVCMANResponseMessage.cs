/*
 * A concrete response message that inherits its QueryResult body unchanged.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
	[MessageContract()]
	public class JobReportSearch4MVCMANResponseMessage : Generated.JobReportSearch4MVCMANResponseMessageGenerated
	{
	}
}
