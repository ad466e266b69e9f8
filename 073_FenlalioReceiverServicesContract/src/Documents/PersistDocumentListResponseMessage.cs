using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Class that represents the message contract for <see cref="PersistDocumentListResponseMessage"/>message.
	/// </summary>
	[MessageContract]
	public class PersistDocumentListResponseMessage : PersistDocumentListResponseMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PersistDocumentListResponseMessage"/> class.
		/// </summary>
		public PersistDocumentListResponseMessage()
		{
		}
	}
}
