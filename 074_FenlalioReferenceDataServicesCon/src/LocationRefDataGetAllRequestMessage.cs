namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.ServiceModel;

	/// <summary>
	/// Message Contract LocationRefDataGetAllRequestMessage. Implementation of Message Contract LocationRefDataGetAllRequestMessageGenerated.
	/// </summary>										
	[MessageContract]
	public partial class LocationRefDataGetAllRequestMessage : Generated.LocationRefDataGetAllRequestMessageGenerated
	{
        /// <summary>
        /// Constructor for the object
        /// </summary>
	    protected LocationRefDataGetAllRequestMessage() {}

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllRequestMessage(CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller) { }

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllRequestMessage(CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo) { }

	}
}
