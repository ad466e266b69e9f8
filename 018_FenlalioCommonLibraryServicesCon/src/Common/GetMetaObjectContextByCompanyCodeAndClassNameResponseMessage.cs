/*
 * Public response type for the meta object context query. The parameterless constructor only
 * chains to the base and leaves QueryResult null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaObjectContextByCompanyCodeAndClassNameResponseMessageGenerated
	{

		public GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage() : base()
		{
		}

	}
}
