namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// The message container for the service operation set file state with file id. The state to set and the file id must be passed on the message body.
	/// </summary>
	[MessageContract]
	public class SetFileStateWithFileIdRequestMessage : Generated.SetFileStateWithFileIdRequestMessageGenerated {
		protected SetFileStateWithFileIdRequestMessage() {
		}

		/// <summary>
		/// Passes the caller through to the base request.
		/// </summary>
		public SetFileStateWithFileIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public SetFileStateWithFileIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
