#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetByCompanyCodeResponseMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompanyCodeResponseMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetByCompanyCodeResponseMessage : Generated.GetByCompanyCodeResponseMessageGenerated {
	}

}
#pragma warning restore 1591
