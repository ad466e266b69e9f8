/*
 * Public get-by-id request that adds nothing to the generated base, which holds Id and
 * GetAuditFields; all three constructors pass straight through.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
	/// <summary>
	/// JobReportGetById request message contract
	/// </summary>
	[MessageContract]
	public class JobReportGetByIdRequestMessage : JobReportGetByIdRequestMessageGenerated {

		/// <summary>
		/// Protected, keeping outside callers on the two constructors that take a caller or request
		/// info.
		/// </summary>
		protected JobReportGetByIdRequestMessage() {
		}

		public JobReportGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobReportGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
		}
	}
}
