/*
 * Request message for the EncryptDocuments operation that adds no members; each constructor hands
 * its argument, or none, to the matching constructor of EncryptDocumentsRequestMessageGenerated,
 * which holds the body fields.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// Request message for Documents.EncryptDocuments
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptDocumentsRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.EncryptDocumentsRequestMessageGenerated
	{

		/// <summary>
		/// Protected, so code outside the class hierarchy must build the message from a request
		/// caller or a request info.
		/// </summary>
		protected EncryptDocumentsRequestMessage()
			: base()
		{
		}

		public EncryptDocumentsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public EncryptDocumentsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
