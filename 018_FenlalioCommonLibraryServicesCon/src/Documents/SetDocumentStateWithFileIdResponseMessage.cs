namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// Defines the result of set document state with file id: queryResult.
	/// </summary>
	[MessageContract]
	public class SetDocumentStateWithFileIdResponseMessage : Generated.SetDocumentStateWithFileIdResponseMessageGenerated {
		/// <summary>
		/// Public so the service can build the response.
		/// </summary>
		public SetDocumentStateWithFileIdResponseMessage() {
		}
	}
}
