/*
 * Public request message for looking up resources by a single company code. It adds nothing to
 * GetByCompanyCodeRequestMessageGenerated beyond exposing the same three constructors.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetByCompanyCodeRequestMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompanyCodeRequestMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetByCompanyCodeRequestMessage : Generated.GetByCompanyCodeRequestMessageGenerated {

        #region Constructors

		/// <summary>
		/// The parameterless form stays protected, matching the base.
		/// </summary>
		protected GetByCompanyCodeRequestMessage() : base() {}

		public GetByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :		base(reqCaller) {}
		 
		public GetByCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)  : base(reqInfo) {}
	#endregion
	}

}
#pragma warning restore 1591
