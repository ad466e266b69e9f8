/*
 * Concrete request message for initializing the document uploader model. It adds no members and
 * only re-exposes the constructors of its base.
 */
using System.ServiceModel;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	[MessageContract]
	public class InitDocumentUploaderModelRequestMessage : Fenlalio.Receiver.Services.Contracts.Documents.Generated.InitDocumentUploaderModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so code outside the hierarchy must build the message from a request caller or
		/// request info.
		/// </summary>
		protected InitDocumentUploaderModelRequestMessage() : 
				base()
		{
		}

		public InitDocumentUploaderModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public InitDocumentUploaderModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
