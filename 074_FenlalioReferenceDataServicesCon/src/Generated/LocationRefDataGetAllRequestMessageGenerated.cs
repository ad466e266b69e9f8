using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Message Contract Generated for LocationRefDataGetAllRequestMessage
	/// </summary>										
	[MessageContract]		
	public partial class LocationRefDataGetAllRequestMessageGenerated : CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property GetAuditFields</summary>
				private bool? _getAuditFields ;
	
		/// <summary>
		/// NonSerialized keeps the extension data out of binary serialization; the data contract
		/// serializer still round-trips it.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		/// <summary>
        /// Constructor for the object
        /// </summary>
	    protected LocationRefDataGetAllRequestMessageGenerated() {}

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllRequestMessageGenerated(CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller) { }

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllRequestMessageGenerated(CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo) { }

		///<summary>GetAuditFields property</summary>
		[MessageBodyMember]
       	public bool? GetAuditFields
		{
			// Nullable so a caller can leave the flag out entirely; null is distinct from false
			// and its meaning is up to the service.
			get { return _getAuditFields; }
			set	{ _getAuditFields = value; }
		}
		/// <summary>
		/// Extention Data implementation
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
