/*
 * Concrete get-all request message that adds no members; its three constructors forward to the
 * generated base, and the parameterless one stays protected, so outside code must pass a caller or
 * request info.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	[MessageContract]
	public partial class TimeZoneRefDataGetAllRequestMessage : TimeZoneRefDataGetAllRequestMessageGenerated
	{
		protected TimeZoneRefDataGetAllRequestMessage()
			: base()
		{
		}
		public TimeZoneRefDataGetAllRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public TimeZoneRefDataGetAllRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
