#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetBalancePointByDefaultConfigurationResponseMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationResponseMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetBalancePointByDefaultConfigurationResponseMessage : Generated.GetBalancePointByDefaultConfigurationResponseMessageGenerated {
	}

}
#pragma warning restore 1591
