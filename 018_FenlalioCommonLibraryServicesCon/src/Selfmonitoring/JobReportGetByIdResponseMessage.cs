using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
	/// <summary>
	/// JobReportGetById response message contract
	/// </summary>
	[MessageContract]
	public class JobReportGetByIdResponseMessage : JobReportGetByIdResponseMessageGenerated {


	}
}
