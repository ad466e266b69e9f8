using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Class that represents the message contract for <see cref="InitDocumentUploaderModelResponseMessage"/>message.
	/// </summary>
	[MessageContract]
	public class InitDocumentUploaderModelResponseMessage : InitDocumentUploaderModelResponseMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="InitDocumentUploaderModelResponseMessage"/> class.
		/// </summary>
		public InitDocumentUploaderModelResponseMessage()
		{
		}
	}
}
