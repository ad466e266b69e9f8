/*
 * Response message contract whose only body member, QueryResult, carries a count of counters to
 * update rather than a list. ExtensionData is not part of the body.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCompanyCountersToBeUpdatedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Declared with the derived data contract type, so the name written on the wire comes from
        /// that subclass's DataContract attribute.
        /// </summary>
        private GetCompanyCountersToBeUpdatedQueryResultSetDataContract _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [MessageBodyMember()]
        public GetCompanyCountersToBeUpdatedQueryResultSetDataContract QueryResult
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
