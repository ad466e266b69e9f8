using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Message Contract Generated for LocationRefDataGetByIdRequestMessage
	/// </summary>										
	[MessageContract]		
	public partial class LocationRefDataGetByIdRequestMessageGenerated : CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property Code</summary>
				private string _code ;
				///<summary>Local data member for property Version</summary>
				private string _version ;
				///<summary>Local data member for property Norm</summary>
				private string _norm ;
				///<summary>Local data member for property GetAuditFields</summary>
				private bool? _getAuditFields ;
	
		/// <summary>
		/// NonSerialized keeps extension data out of binary serialization while WCF still
		/// round-trips it.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		/// <summary>
        /// Constructor for the object
        /// </summary>
	    protected LocationRefDataGetByIdRequestMessageGenerated() {}

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetByIdRequestMessageGenerated(CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller) { }

		/// <summary>
		/// Constructor for the object
		/// </summary>
		public LocationRefDataGetByIdRequestMessageGenerated(CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo) { }

		///<summary>Code property</summary>
		[MessageBodyMember]
       	public string Code
		{
			// Code, Version and Norm are the same triple that marks a record in the location
			// contract; none is enforced as required here, so any of them may arrive null.
			get { return _code; }
			set	{ _code = value; }
		}
				///<summary>Version property</summary>
		[MessageBodyMember]
       	public string Version
		{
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
			// Nullable so an omitted flag is distinct from false.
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
