/*
 * Public search request type that adds no members; it only re-exposes its base's three
 * constructors, so callers pass an IRequestCaller or RequestMessageInfo through.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System.ServiceModel;

	/// <summary>
	/// Defines the parameters for the search documents service.
	/// </summary>
	[MessageContract]
	public class SearchDocumentsRequestMessage : Generated.SearchDocumentsRequestMessageGenerated {
		protected SearchDocumentsRequestMessage() {
		}

		public SearchDocumentsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public SearchDocumentsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
