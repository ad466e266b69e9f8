using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Message Contract Generated for LocationRefDataGetAllVersionedRequestMessage
	/// </summary>										
	[MessageContract]		
	public partial class LocationRefDataGetAllVersionedRequestMessageGenerated : CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property Version</summary>
				private string _version ;
				///<summary>Local data member for property Norm</summary>
				private string _norm ;
				///<summary>Local data member for property GetAuditFields</summary>
				private bool? _getAuditFields ;
	
		/// <summary>
		/// NonSerialized keeps extension data out of binary serialization, while WCF still
		/// round-trips unknown members through it.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		/// <summary>
        /// Constructor for the object
        /// </summary>
	    protected LocationRefDataGetAllVersionedRequestMessageGenerated() {}

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllVersionedRequestMessageGenerated(CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller) { }

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetAllVersionedRequestMessageGenerated(CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo) { }

		///<summary>Version property</summary>
		[MessageBodyMember]
       	public string Version
		{
			// Version and Norm are plain strings with no required marker on a message contract, so
			// either may arrive null.
			get { return _version; }
			set	{ _version = value; }
		}
				///<summary>Norm property</summary>
		[MessageBodyMember]
       	public string Norm
		{
			get { return _norm; }
			set	{ _norm = value; }
		}
				///<summary>GetAuditFields property</summary>
		[MessageBodyMember]
       	public bool? GetAuditFields
		{
			// Nullable so omitting the flag is distinguishable from sending false.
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
