namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// A message contract for the StarredObject search query request message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class StarredObjectSearchRequestMessage: Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.StarredObjectSearchRequestMessageGenerated
    {
		#region Constructors

		/// <summary>
		/// Protected so only the serializer and subclasses create an instance without caller or
		/// request information.
		/// </summary>
		protected StarredObjectSearchRequestMessage()
		{}

		public StarredObjectSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public StarredObjectSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{}
		#endregion
	}
}
