/*
 * Public request message for finding company codes by resource name. The resource-name list,
 * marketplace and active flag are defined in GetCompanyCodesByResourceNameRequestMessageGenerated,
 * and the constructors here only forward to it.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetCompanyCodesByResourceNameRequestMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameRequestMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetCompanyCodesByResourceNameRequestMessage : Generated.GetCompanyCodesByResourceNameRequestMessageGenerated {

        #region Constructors

		protected GetCompanyCodesByResourceNameRequestMessage() : base() {}

		public GetCompanyCodesByResourceNameRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :		base(reqCaller) {}
		 
		/// <summary>
		/// Forwards the RequestMessageInfo unchanged, so RequestMessageDataContract alone decides
		/// what is taken from it.
		/// </summary>
		public GetCompanyCodesByResourceNameRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)  : base(reqInfo) {}
	#endregion
	}

}
#pragma warning restore 1591
