/*
 * Public get-all request with no members of its own; each constructor forwards to the generated
 * base, which holds the GetAuditFields flag.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
	/// <summary>
	/// JobReportGetAll request message contract
	/// </summary>
	[MessageContract]
	public class JobReportGetAllRequestMessage : JobReportGetAllRequestMessageGenerated {

		/// <summary>
		/// Outside code cannot use this constructor; it must supply a caller or request info.
		/// </summary>
		protected JobReportGetAllRequestMessage() {
		}

		public JobReportGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobReportGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
		}
	}
}
