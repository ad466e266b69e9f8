/*
 * Response message contract whose only body member, QueryResult, carries the async request found
 * by unique identifier. It derives from ResponseMessageDataContract. ExtensionData is kept out of
 * the body.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetAsyncRequestByUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned, so a reader must check for null before using it.
        /// </summary>
        private AsyncRequestDataContract _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [MessageBodyMember()]
        public AsyncRequestDataContract QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                 _queryResult=value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
    }
}
