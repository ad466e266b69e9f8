namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.ServiceModel;

	/// <summary>
	/// Message Contract LocationRefDataGetAllVersionedRequestMessage. Implementation of Message Contract LocationRefDataGetAllVersionedRequestMessageGenerated.
	/// </summary>										
	[MessageContract]
	public partial class LocationRefDataGetAllVersionedRequestMessage : Generated.LocationRefDataGetAllVersionedRequestMessageGenerated
	{
        /// <summary>
        /// Constructor for the object
        /// </summary>
	    protected LocationRefDataGetAllVersionedRequestMessage() {}

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllVersionedRequestMessage(CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller) { }

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllVersionedRequestMessage(CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo) { }

	}
}
