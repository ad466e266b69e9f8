namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// Defines the result of the search documents; queryResult.
	/// </summary>
	[MessageContract]
	public class SearchDocumentsResponseMessage : Generated.SearchDocumentsResponseMessageGenerated {
		/// <summary>
		/// Public for building responses on the service side.
		/// </summary>
		public SearchDocumentsResponseMessage() {
		}
	}
}
