/*
 * Derives from the generated request class and adds only constructors that forward to it. The
 * service operation uses this type, while all body members come from the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
	[MessageContract]
	public class ValidateRFC3161TimeStampRequestMessage : ValidateRFC3161TimeStampRequestMessageGenerated
	{
		#region Constructs

		protected ValidateRFC3161TimeStampRequestMessage()
		{
		}

		public ValidateRFC3161TimeStampRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ValidateRFC3161TimeStampRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		#endregion Construct
	}
}
