#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetCompanyCodesByResourceNameQueryResultSetDataContract.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameQueryResultSetDataContract
    /// </summary>

	[System.Runtime.Serialization.DataContractAttribute(Name="GetCompanyCodesByResourceNameQueryResultSet", Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[System.Serializable]
	public partial class GetCompanyCodesByResourceNameQueryResultSetDataContract : Generated.GetCompanyCodesByResourceNameQueryResultSetDataContractGenerated {
	}

}
#pragma warning restore 1591
