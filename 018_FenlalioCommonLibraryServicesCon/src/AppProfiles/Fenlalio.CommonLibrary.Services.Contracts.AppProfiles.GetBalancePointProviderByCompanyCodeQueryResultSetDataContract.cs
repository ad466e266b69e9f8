#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetBalancePointProviderByCompanyCodeQueryResultSetDataContract.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeQueryResultSetDataContract
    /// </summary>

	[System.Runtime.Serialization.DataContractAttribute(Name="GetBalancePointProviderByCompanyCodeQueryResultSet", Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[System.Serializable]
	public partial class GetBalancePointProviderByCompanyCodeQueryResultSetDataContract : Generated.GetBalancePointProviderByCompanyCodeQueryResultSetDataContractGenerated {
	}

}
#pragma warning restore 1591
