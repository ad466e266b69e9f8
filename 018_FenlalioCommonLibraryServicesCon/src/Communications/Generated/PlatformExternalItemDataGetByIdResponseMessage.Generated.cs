/*
 * Defines the WCF reply to a get-by-id request, with the record carried in the QueryResult body
 * part as a PlatformExternalItemDataDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;



    [System.ServiceModel.MessageContractAttribute()]
    public partial class PlatformExternalItemDataGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A reference type, so it can be null; nothing here requires a value before the message is
        /// sent.
        /// </summary>
        private PlatformExternalItemDataDataContract _queryResult;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PlatformExternalItemDataDataContract QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }

    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}
