#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetByCompaniesCodesResponseMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesResponseMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetByCompaniesCodesResponseMessage : Generated.GetByCompaniesCodesResponseMessageGenerated {
	}

}
#pragma warning restore 1591
