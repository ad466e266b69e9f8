/*
 * Public request message for looking up resources by several company codes. All body members come
 * from GetByCompaniesCodesRequestMessageGenerated, and each constructor here calls the matching
 * base constructor and adds no logic.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetByCompaniesCodesRequestMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesRequestMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetByCompaniesCodesRequestMessage : Generated.GetByCompaniesCodesRequestMessageGenerated {

        #region Constructors

		/// <summary>
		/// Protected, so outside code has to supply a caller or request info.
		/// </summary>
		protected GetByCompaniesCodesRequestMessage() : base() {}

		public GetByCompaniesCodesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :		base(reqCaller) {}
		 
		public GetByCompaniesCodesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)  : base(reqInfo) {}
	#endregion
	}

}
#pragma warning restore 1591
