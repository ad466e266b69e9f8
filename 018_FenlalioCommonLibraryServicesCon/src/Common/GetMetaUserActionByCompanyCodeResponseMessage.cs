/*
 * Public response type for the meta user action query. It can be built without arguments and adds
 * nothing to its base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaUserActionByCompanyCodeResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaUserActionByCompanyCodeResponseMessageGenerated
	{

		public GetMetaUserActionByCompanyCodeResponseMessage() : base()
		{
		}

	}
}
