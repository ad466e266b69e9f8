#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetBalancePointProviderByCompanyCodeResponseMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeResponseMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetBalancePointProviderByCompanyCodeResponseMessage : Generated.GetBalancePointProviderByCompanyCodeResponseMessageGenerated {
	}

}
#pragma warning restore 1591
