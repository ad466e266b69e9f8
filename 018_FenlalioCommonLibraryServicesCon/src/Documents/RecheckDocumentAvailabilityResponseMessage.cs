namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// Defines the result of recheck document availability: queryResult.
	/// </summary>
	[MessageContract]
	public class RecheckDocumentAvailabilityResponseMessage : Generated.RecheckDocumentAvailabilityResponseMessageGenerated {
		/// <summary>
		/// Public so that the service can build the response without request context.
		/// </summary>
		public RecheckDocumentAvailabilityResponseMessage() {
		}
	}
}
