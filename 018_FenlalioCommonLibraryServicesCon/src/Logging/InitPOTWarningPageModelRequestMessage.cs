/*
 * Request message for InitPOTWarningPageModel. ControllerInitActionName comes from the generated
 * base, and every constructor passes its arguments through unchanged, with the parameterless one
 * kept protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitPOTWarningPageModelRequestMessage : Generated.InitPOTWarningPageModelRequestMessageGenerated
	{
		protected InitPOTWarningPageModelRequestMessage() : base() { }

		public InitPOTWarningPageModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public InitPOTWarningPageModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
