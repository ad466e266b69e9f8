/*
 * Public response type for the meta-attribute query. Its public parameterless constructor only
 * calls the base, so responses can be created without caller context.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaAttributeByCompanyCodeAndClassNameResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaAttributeByCompanyCodeAndClassNameResponseMessageGenerated
	{

		public GetMetaAttributeByCompanyCodeAndClassNameResponseMessage() : base()
		{
		}

	}
}
