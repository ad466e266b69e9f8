/*
 * Response message contract whose only body member is QueryResult, a CustomListDataContract of
 * PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract items.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[MessageContract]
    public partial class PlatformResourceMetaActionGetByCompanyCodeResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject
    {
    	/// <summary>
    	/// Nothing here creates the list, so it stays null unless the service assigns it before
    	/// sending.
    	/// </summary>
    	private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> _queryResult;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> QueryResult
		{ 
			get { return _queryResult; }
			set {_queryResult = value; } 
		}

		/// <summary>
		/// Not a body member, so it never travels in the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }        
	}
}
