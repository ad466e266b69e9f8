namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// Defines the result of save document owner.
	/// </summary>
	[MessageContract]
	public class SaveDocumentOwnerResponseMessage : Generated.SaveDocumentOwnerResponseMessageGenerated {
		/// <summary>
		/// Public so the service can create the response directly.
		/// </summary>
		public SaveDocumentOwnerResponseMessage() {
		}
	}
}
