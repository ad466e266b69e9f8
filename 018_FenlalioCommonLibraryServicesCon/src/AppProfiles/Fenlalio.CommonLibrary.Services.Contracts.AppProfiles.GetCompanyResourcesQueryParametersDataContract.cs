#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetCompanyResourcesQueryParametersDataContract.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryParametersDataContract
    /// </summary>

	[System.Runtime.Serialization.DataContractAttribute(Name="GetCompanyResourcesQueryParameters", Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[System.Serializable]
	public partial class GetCompanyResourcesQueryParametersDataContract : Generated.GetCompanyResourcesQueryParametersDataContractGenerated {
	}

}
#pragma warning restore 1591
