/*
 * Named row type for the meta object context query. It declares no members, gives the data
 * contract its wire Name and inherits every property.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContractGenerated
    {
    }
}
