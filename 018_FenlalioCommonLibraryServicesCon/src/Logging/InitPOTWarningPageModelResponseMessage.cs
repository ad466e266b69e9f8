/*
 * Response message for InitPOTWarningPageModel; MaxResults and ExtensionData come from the
 * generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitPOTWarningPageModelResponseMessage : Generated.InitPOTWarningPageModelResponseMessageGenerated
	{
		public InitPOTWarningPageModelResponseMessage() : base() { }
	}
}
