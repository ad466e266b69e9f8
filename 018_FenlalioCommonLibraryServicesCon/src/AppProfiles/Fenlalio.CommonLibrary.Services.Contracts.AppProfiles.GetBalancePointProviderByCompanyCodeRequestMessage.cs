/*
 * Public request message for the balance-point provider query. The company code and optional queue
 * id live in GetBalancePointProviderByCompanyCodeRequestMessageGenerated, and this class only
 * forwards its three constructors unchanged to that base.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetBalancePointProviderByCompanyCodeRequestMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeRequestMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetBalancePointProviderByCompanyCodeRequestMessage : Generated.GetBalancePointProviderByCompanyCodeRequestMessageGenerated {

        #region Constructors

		protected GetBalancePointProviderByCompanyCodeRequestMessage() : base() {}

		public GetBalancePointProviderByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :		base(reqCaller) {}
		 
		/// <summary>
		/// Both public constructors pass their argument straight to the base without checking it,
		/// so a null reaches RequestMessageDataContract as given.
		/// </summary>
		public GetBalancePointProviderByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)  : base(reqInfo) {}
	#endregion
	}

}
#pragma warning restore 1591
