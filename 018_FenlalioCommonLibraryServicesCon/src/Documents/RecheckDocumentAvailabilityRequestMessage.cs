namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// The message container for the service operation recheck document availability. The id of the document must be passed on the message body.
	/// </summary>
	[MessageContract]
	public class RecheckDocumentAvailabilityRequestMessage : Generated.RecheckDocumentAvailabilityRequestMessageGenerated {
		/// <summary>
		/// Protected so that only the serializer and subclasses create a message without caller
		/// context.
		/// </summary>
		protected RecheckDocumentAvailabilityRequestMessage() {
		}

		/// <summary>
		/// Passes the caller down so the base request contract can record who made the request.
		/// </summary>
		public RecheckDocumentAvailabilityRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public RecheckDocumentAvailabilityRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
