/*
 * Public request message for the balance-point default-configuration query. Its fields and body
 * members sit in GetBalancePointByDefaultConfigurationRequestMessageGenerated, and this partial
 * class only repeats that base's three constructors so callers can build the message from an
 * IRequestCaller or a RequestMessageInfo.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// Class GetBalancePointByDefaultConfigurationRequestMessage.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationRequestMessage
    /// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetBalancePointByDefaultConfigurationRequestMessage : Generated.GetBalancePointByDefaultConfigurationRequestMessageGenerated {

        #region Constructors

		/// <summary>
		/// Protected like the base constructor, so code outside the class hierarchy cannot create
		/// an empty request and must use one of the two public constructors.
		/// </summary>
		protected GetBalancePointByDefaultConfigurationRequestMessage() : base() {}

		public GetBalancePointByDefaultConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :		base(reqCaller) {}
		 
		public GetBalancePointByDefaultConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)  : base(reqInfo) {}
	#endregion
	}

}
#pragma warning restore 1591
