/*
 * Public face of the meta-attribute result row. It adds no members, only the data-contract Name
 * that fixes its element name on the wire, under the same namespace as its base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContractGenerated
    {
    }
}
