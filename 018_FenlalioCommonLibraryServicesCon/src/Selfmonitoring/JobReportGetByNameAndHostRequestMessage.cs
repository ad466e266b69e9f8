/*
 * Public request for a report by job name and host. It adds no members, and its constructors
 * forward unchanged to the generated base, which holds JobName, HostName and GetAuditFields.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
	/// <summary>
	/// JobReportGetByNameAndHost request message contract
	/// </summary>
	[MessageContract]
	public class JobReportGetByNameAndHostRequestMessage : JobReportGetByNameAndHostRequestMessageGenerated {

		/// <summary>
		/// Protected, so outside code must supply a caller or request info.
		/// </summary>
		protected JobReportGetByNameAndHostRequestMessage() {
		}

		public JobReportGetByNameAndHostRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobReportGetByNameAndHostRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
		}
	}
}
