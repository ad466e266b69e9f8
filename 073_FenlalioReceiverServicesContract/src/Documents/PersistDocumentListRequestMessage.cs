using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Class that represents the message contract for <see cref="PersistDocumentListRequestMessage"/>message.
	/// </summary>
	[MessageContract]
	public class PersistDocumentListRequestMessage : PersistDocumentListRequestMessageGenerated
	{
		/// <summary>
		/// Protected constructor to prevent direct instantiation.
		/// </summary>
		protected PersistDocumentListRequestMessage()
		{
		}

		/// <summary>
		/// Constructor with requester caller information.
		/// </summary>
		/// <param name="reqCaller">Caller information.</param>
		public PersistDocumentListRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Constructor with request information.
		/// </summary>
		/// <param name="reqInfo">RequestMessageInfo</param>
		public PersistDocumentListRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
