using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Message Contract Generated for LocationRefDataGetByIdResponseMessage
	/// </summary>										
	[MessageContract]		
	public partial class LocationRefDataGetByIdResponseMessageGenerated : CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property QueryResult</summary>
				private LocationRefDataDataContract _queryResult ;
	
		/// <summary>
		/// NonSerialized excludes this from binary serialization; WCF still round-trips unknown
		/// members.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	

		///<summary>QueryResult property</summary>
		[MessageBodyMember]
       	public LocationRefDataDataContract QueryResult
		{
			// A single record rather than a list; callers should expect null when no record
			// matched.
			get { return _queryResult; }
			set	{ _queryResult = value; }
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
