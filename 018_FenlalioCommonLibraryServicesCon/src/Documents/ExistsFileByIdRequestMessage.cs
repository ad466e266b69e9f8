/*
 * Request message for ExistsFileById that adds no members; it passes each constructor argument, or
 * none, straight to ExistsFileByIdRequestMessageGenerated, where the Id body member is kept.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// Request message for Documents.ExistsFileById
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class ExistsFileByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.ExistsFileByIdRequestMessageGenerated
	{

		/// <summary>
		/// Protected, so outside code must supply a request caller or request info to create the
		/// message.
		/// </summary>
		protected ExistsFileByIdRequestMessage()
			: base()
		{
		}

		public ExistsFileByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ExistsFileByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
