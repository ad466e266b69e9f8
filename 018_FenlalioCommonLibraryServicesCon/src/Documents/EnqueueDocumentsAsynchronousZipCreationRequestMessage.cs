/*
 * Request message for EnqueueDocumentsAsynchronousZipCreation with no members of its own; it only
 * repeats the three constructor forms of
 * EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated and forwards each argument
 * unchanged, so the body fields and extension data all live in that base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// Request message for Documents.EnqueueDocumentsAsynchronousZipCreation
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EnqueueDocumentsAsynchronousZipCreationRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated
	{

		/// <summary>
		/// Protected, so code outside the hierarchy can only create the message from an
		/// IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected EnqueueDocumentsAsynchronousZipCreationRequestMessage()
			: base()
		{
		}

		public EnqueueDocumentsAsynchronousZipCreationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public EnqueueDocumentsAsynchronousZipCreationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
