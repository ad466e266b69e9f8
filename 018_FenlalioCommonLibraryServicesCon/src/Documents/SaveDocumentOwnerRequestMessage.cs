namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// The message container for the service operation save document owner. The ids must be passed on the message body.
	/// </summary>
	[MessageContract]
	public class SaveDocumentOwnerRequestMessage : Generated.SaveDocumentOwnerRequestMessageGenerated {
		protected SaveDocumentOwnerRequestMessage() {
		}

		/// <summary>
		/// Passes the caller through to the base request contract.
		/// </summary>
		public SaveDocumentOwnerRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public SaveDocumentOwnerRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
