/*
 * Message contract for the message-id lookup request that only chains to its base constructors.
 * The IRequestCaller and RequestMessageInfo overloads forward their argument, and the protected
 * one allows parameterless construction from derived types.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetAsynchronousDocumentByMessageIdRequestMessage : GetAsynchronousDocumentByMessageIdRequestMessageGenerated
	{
		protected GetAsynchronousDocumentByMessageIdRequestMessage()
		{
		}
		
		public GetAsynchronousDocumentByMessageIdRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}
		
		public GetAsynchronousDocumentByMessageIdRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
