/*
 * Public job log search request that adds nothing of its own; its constructors only forward to the
 * generated base, which carries QueryParameters.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
	/// <summary>
	/// JobLogSearchQuery request message contract
	/// </summary>
	[MessageContract]
	public class JobLogSearchQueryRequestMessage : JobLogSearchQueryRequestMessageGenerated {

		/// <summary>
		/// Protected, so outside code must pass a caller or request info.
		/// </summary>
		protected JobLogSearchQueryRequestMessage() {
		}

		public JobLogSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
		}

		public JobLogSearchQueryRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
		}
	}
}
