/*
 * Request message sent to EventTypesFromBTLog. Outside code must build it from an IRequestCaller
 * or a RequestMessageInfo, because the parameterless constructor is protected. Every member comes
 * from the generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts;

	[MessageContract]
	public class EventTypesFromBTLogRequestMessage : Generated.EventTypesFromBTLogRequestMessageGenerated
	{
		protected EventTypesFromBTLogRequestMessage() : base() { }

		public EventTypesFromBTLogRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public EventTypesFromBTLogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
