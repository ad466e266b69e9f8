namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.ServiceModel;

	/// <summary>
	/// Message Contract LocationRefDataGetByIdRequestMessage. Implementation of Message Contract LocationRefDataGetByIdRequestMessageGenerated.
	/// </summary>										
	[MessageContract]
	public partial class LocationRefDataGetByIdRequestMessage : Generated.LocationRefDataGetByIdRequestMessageGenerated
	{
        /// <summary>
        /// Constructor for the object
        /// </summary>
	    protected LocationRefDataGetByIdRequestMessage() {}

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetByIdRequestMessage(CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller) { }

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetByIdRequestMessage(CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo) { }

	}
}
