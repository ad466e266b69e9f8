/*
 * Carries the reply to a get-all location query as a WCF message contract whose one body member is
 * a list of location data contracts, plus a slot for extension data.
 */
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Message Contract Generated for LocationRefDataGetAllResponseMessage
	/// </summary>										
	[MessageContract]		
	public partial class LocationRefDataGetAllResponseMessageGenerated : CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
				///<summary>Local data member for property QueryResult</summary>
				private CommonLibrary.SOA.CustomListDataContract<LocationRefDataDataContract> _queryResult ;
	
		/// <summary>
		/// Holds extension data without being written by formatters that honour NonSerialized.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
	

		///<summary>QueryResult property</summary>
		[MessageBodyMember]
       	public CommonLibrary.SOA.CustomListDataContract<LocationRefDataDataContract> QueryResult
		{
			// Returns null until a list is set; none is created here.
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
