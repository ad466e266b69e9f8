/*
 * A concrete message contract whose constructors each pass their argument unchanged to
 * AddMessageAttachmentsRequestMessageGenerated. That base holds the Message, Attachments and
 * NeedToCheckMessageState body members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
	[MessageContract]
	public class AddMessageAttachmentsRequestMessage : AddMessageAttachmentsRequestMessageGenerated
	{
		protected AddMessageAttachmentsRequestMessage()
		{
		}
		public AddMessageAttachmentsRequestMessage(IRequestCaller reqCaller): base (reqCaller)
		{
		}
		
		public AddMessageAttachmentsRequestMessage(RequestMessageInfo reqInfo): base (reqInfo)
		{
		}
	}
}
