namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// A message contract for the TriggerCountersUpdate request message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class TriggerCountersUpdateRequestMessage: Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.TriggerCountersUpdateRequestMessageGenerated
    {
		#region Constructors

		/// <summary>
		/// Protected so direct construction has to supply caller or request information.
		/// </summary>
		protected TriggerCountersUpdateRequestMessage()
		{}

		public TriggerCountersUpdateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public TriggerCountersUpdateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{}
		#endregion
	}
}
