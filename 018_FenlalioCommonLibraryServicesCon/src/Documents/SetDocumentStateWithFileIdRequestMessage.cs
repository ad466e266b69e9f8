namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// The message container for the service operation set document state with file id. The state to set and the file id must be passed on the message body.
	/// </summary>
	[MessageContract]
	public class SetDocumentStateWithFileIdRequestMessage : Generated.SetDocumentStateWithFileIdRequestMessageGenerated {
		protected SetDocumentStateWithFileIdRequestMessage() {
		}

		/// <summary>
		/// Passes the caller through to the base request.
		/// </summary>
		public SetDocumentStateWithFileIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public SetDocumentStateWithFileIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
