/*
 * Defines the WCF reply to a PET search; its body member here is QueryResult, a
 * CustomListDataContract of PETSearchQueryResultSetDataContract rows.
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
    public partial class PETSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private CustomListDataContract<PETSearchQueryResultSetDataContract> _queryResult;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<PETSearchQueryResultSetDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }

    	/// <summary>
    	/// It has no MessageBodyMember or MessageHeader attribute, so it is not written as a
    	/// separate part of the message.
    	/// </summary>
    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}
