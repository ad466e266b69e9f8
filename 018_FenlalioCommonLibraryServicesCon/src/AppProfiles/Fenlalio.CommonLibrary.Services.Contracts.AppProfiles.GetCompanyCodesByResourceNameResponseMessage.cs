#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetCompanyCodesByResourceNameResponseMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameResponseMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetCompanyCodesByResourceNameResponseMessage : Generated.GetCompanyCodesByResourceNameResponseMessageGenerated {
	}

}
#pragma warning restore 1591
