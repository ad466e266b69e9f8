#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetBalancePointByDefaultConfigurationQueryResultSetDataContract.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationQueryResultSetDataContract
    /// </summary>

	[System.Runtime.Serialization.DataContractAttribute(Name="GetBalancePointByDefaultConfigurationQueryResultSet", Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[System.Serializable]
	public partial class GetBalancePointByDefaultConfigurationQueryResultSetDataContract : Generated.GetBalancePointByDefaultConfigurationQueryResultSetDataContractGenerated {
	}

}
#pragma warning restore 1591
