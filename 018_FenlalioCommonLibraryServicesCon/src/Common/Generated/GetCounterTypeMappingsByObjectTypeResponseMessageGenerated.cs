/*
 * Response message contract that returns the counter-type mappings as a CustomListDataContract of
 * result-set rows. Each row wraps one CounterTypeDataContract. QueryResult is the sole body
 * member.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCounterTypeMappingsByObjectTypeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The item type is the non-generated subclass, so rows are written under that subclass's
        /// contract name.
        /// </summary>
        private CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [MessageBodyMember()]
        public CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> QueryResult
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
